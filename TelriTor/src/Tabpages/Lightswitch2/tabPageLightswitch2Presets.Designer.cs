namespace TelriTor.Tabpages.Lightswitch2
{
    partial class tabPageLightswitch2Presets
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
            this.grpPresets = new System.Windows.Forms.GroupBox();
            this.tblPresets = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderName = new System.Windows.Forms.Label();
            this.txtHeaderType = new System.Windows.Forms.Label();
            this.txtHeaderOnTimeout = new System.Windows.Forms.Label();
            this.txtPreset1 = new System.Windows.Forms.Label();
            this.txtBoxPreset1Name = new System.Windows.Forms.TextBox();
            this.cmbPreset1Type = new System.Windows.Forms.ComboBox();
            this.txtBoxPresetOnTimeout1 = new System.Windows.Forms.TextBox();
            this.unitPresetOnTimeout1 = new System.Windows.Forms.Label();
            this.txtPreset2 = new System.Windows.Forms.Label();
            this.txtBoxPreset2Name = new System.Windows.Forms.TextBox();
            this.cmbPreset2Type = new System.Windows.Forms.ComboBox();
            this.txtBoxPresetOnTimeout2 = new System.Windows.Forms.TextBox();
            this.unitPresetOnTimeout2 = new System.Windows.Forms.Label();
            this.txtPreset3 = new System.Windows.Forms.Label();
            this.txtBoxPreset3Name = new System.Windows.Forms.TextBox();
            this.cmbPreset3Type = new System.Windows.Forms.ComboBox();
            this.txtBoxPresetOnTimeout3 = new System.Windows.Forms.TextBox();
            this.unitPresetOnTimeout3 = new System.Windows.Forms.Label();
            this.grpPresetSwitching = new System.Windows.Forms.GroupBox();
            this.tblPresetSwitching = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderEnable = new System.Windows.Forms.Label();
            this.txtHeaderDisable = new System.Windows.Forms.Label();
            this.txtSwitch1 = new System.Windows.Forms.Label();
            this.txtBoxPresetEnable1 = new System.Windows.Forms.TextBox();
            this.txtBoxPresetDisable1 = new System.Windows.Forms.TextBox();
            this.txtSwitch2 = new System.Windows.Forms.Label();
            this.txtBoxPresetEnable2 = new System.Windows.Forms.TextBox();
            this.txtBoxPresetDisable2 = new System.Windows.Forms.TextBox();
            this.txtSwitch3 = new System.Windows.Forms.Label();
            this.txtBoxPresetEnable3 = new System.Windows.Forms.TextBox();
            this.txtBoxPresetDisable3 = new System.Windows.Forms.TextBox();
            this.txtSwitch4 = new System.Windows.Forms.Label();
            this.txtBoxPresetEnable4 = new System.Windows.Forms.TextBox();
            this.txtBoxPresetDisable4 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPresets.SuspendLayout();
            this.tblPresets.SuspendLayout();
            this.grpPresetSwitching.SuspendLayout();
            this.tblPresetSwitching.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpPresets, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpPresetSwitching, 0, 1);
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
            // grpPresets
            //
            this.grpPresets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpPresets.AutoSize = true;
            this.grpPresets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpPresets.Controls.Add(this.tblPresets);
            this.grpPresets.Name = "grpPresets";
            this.grpPresets.TabIndex = 0;
            this.grpPresets.TabStop = false;
            this.grpPresets.Text = "Presets";
            //
            // tblPresets
            //
            this.tblPresets.AutoSize = true;
            this.tblPresets.ColumnCount = 5;
            this.tblPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPresets.Controls.Add(this.txtHeaderName, 1, 0);
            this.tblPresets.Controls.Add(this.txtHeaderType, 2, 0);
            this.tblPresets.Controls.Add(this.txtHeaderOnTimeout, 3, 0);
            this.tblPresets.Controls.Add(this.txtPreset1, 0, 1);
            this.tblPresets.Controls.Add(this.txtBoxPreset1Name, 1, 1);
            this.tblPresets.Controls.Add(this.cmbPreset1Type, 2, 1);
            this.tblPresets.Controls.Add(this.txtBoxPresetOnTimeout1, 3, 1);
            this.tblPresets.Controls.Add(this.unitPresetOnTimeout1, 4, 1);
            this.tblPresets.Controls.Add(this.txtPreset2, 0, 2);
            this.tblPresets.Controls.Add(this.txtBoxPreset2Name, 1, 2);
            this.tblPresets.Controls.Add(this.cmbPreset2Type, 2, 2);
            this.tblPresets.Controls.Add(this.txtBoxPresetOnTimeout2, 3, 2);
            this.tblPresets.Controls.Add(this.unitPresetOnTimeout2, 4, 2);
            this.tblPresets.Controls.Add(this.txtPreset3, 0, 3);
            this.tblPresets.Controls.Add(this.txtBoxPreset3Name, 1, 3);
            this.tblPresets.Controls.Add(this.cmbPreset3Type, 2, 3);
            this.tblPresets.Controls.Add(this.txtBoxPresetOnTimeout3, 3, 3);
            this.tblPresets.Controls.Add(this.unitPresetOnTimeout3, 4, 3);
            this.tblPresets.Location = new System.Drawing.Point(6, 19);
            this.tblPresets.Name = "tblPresets";
            this.tblPresets.RowCount = 4;
            this.tblPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPresets.Size = new System.Drawing.Size(660, 131);
            this.tblPresets.TabIndex = 0;
            //
            // grpPresetSwitching
            //
            this.grpPresetSwitching.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpPresetSwitching.AutoSize = true;
            this.grpPresetSwitching.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpPresetSwitching.Controls.Add(this.tblPresetSwitching);
            this.grpPresetSwitching.Name = "grpPresetSwitching";
            this.grpPresetSwitching.TabIndex = 1;
            this.grpPresetSwitching.TabStop = false;
            this.grpPresetSwitching.Text = "Switching";
            //
            // tblPresetSwitching
            //
            this.tblPresetSwitching.AutoSize = true;
            this.tblPresetSwitching.ColumnCount = 3;
            this.tblPresetSwitching.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPresetSwitching.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPresetSwitching.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblPresetSwitching.Controls.Add(this.txtHeaderEnable, 1, 0);
            this.tblPresetSwitching.Controls.Add(this.txtHeaderDisable, 2, 0);
            this.tblPresetSwitching.Controls.Add(this.txtSwitch1, 0, 1);
            this.tblPresetSwitching.Controls.Add(this.txtBoxPresetEnable1, 1, 1);
            this.tblPresetSwitching.Controls.Add(this.txtBoxPresetDisable1, 2, 1);
            this.tblPresetSwitching.Controls.Add(this.txtSwitch2, 0, 2);
            this.tblPresetSwitching.Controls.Add(this.txtBoxPresetEnable2, 1, 2);
            this.tblPresetSwitching.Controls.Add(this.txtBoxPresetDisable2, 2, 2);
            this.tblPresetSwitching.Controls.Add(this.txtSwitch3, 0, 3);
            this.tblPresetSwitching.Controls.Add(this.txtBoxPresetEnable3, 1, 3);
            this.tblPresetSwitching.Controls.Add(this.txtBoxPresetDisable3, 2, 3);
            this.tblPresetSwitching.Controls.Add(this.txtSwitch4, 0, 4);
            this.tblPresetSwitching.Controls.Add(this.txtBoxPresetEnable4, 1, 4);
            this.tblPresetSwitching.Controls.Add(this.txtBoxPresetDisable4, 2, 4);
            this.tblPresetSwitching.Location = new System.Drawing.Point(6, 19);
            this.tblPresetSwitching.Name = "tblPresetSwitching";
            this.tblPresetSwitching.RowCount = 5;
            this.tblPresetSwitching.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblPresetSwitching.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPresetSwitching.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPresetSwitching.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPresetSwitching.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblPresetSwitching.Size = new System.Drawing.Size(376, 163);
            this.tblPresetSwitching.TabIndex = 0;
            //
            // txtHeaderName
            //
            this.txtHeaderName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderName.AutoSize = true;
            this.txtHeaderName.Name = "txtHeaderName";
            this.txtHeaderName.TabIndex = 1;
            this.txtHeaderName.Text = "Name";
            //
            // txtHeaderType
            //
            this.txtHeaderType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderType.AutoSize = true;
            this.txtHeaderType.Name = "txtHeaderType";
            this.txtHeaderType.TabIndex = 2;
            this.txtHeaderType.Text = "Type";
            //
            // txtHeaderOnTimeout
            //
            this.txtHeaderOnTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderOnTimeout.AutoSize = true;
            this.txtHeaderOnTimeout.Name = "txtHeaderOnTimeout";
            this.txtHeaderOnTimeout.TabIndex = 3;
            this.txtHeaderOnTimeout.Text = "On time-out";
            //
            // txtPreset1
            //
            this.txtPreset1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPreset1.AutoSize = true;
            this.txtPreset1.Name = "txtPreset1";
            this.txtPreset1.TabIndex = 4;
            this.txtPreset1.Text = "Preset 1";
            //
            // txtBoxPreset1Name
            //
            this.txtBoxPreset1Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPreset1Name.Size = new System.Drawing.Size(120, 20);
            this.txtBoxPreset1Name.Name = "txtBoxPreset1Name";
            this.txtBoxPreset1Name.TabIndex = 5;
            this.txtBoxPreset1Name.Tag = "LINK_LIGHTCONTROLNAME_PRESET01NAME___00";
            //
            // cmbPreset1Type
            //
            this.cmbPreset1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPreset1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreset1Type.FormattingEnabled = true;
            this.cmbPreset1Type.Size = new System.Drawing.Size(120, 21);
            this.cmbPreset1Type.Name = "cmbPreset1Type";
            this.cmbPreset1Type.TabIndex = 6;
            this.cmbPreset1Type.Tag = "LINK_LIGHTCONTROLCFG_PRESET01TYPE";
            //
            // txtBoxPresetOnTimeout1
            //
            this.txtBoxPresetOnTimeout1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetOnTimeout1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetOnTimeout1.Name = "txtBoxPresetOnTimeout1";
            this.txtBoxPresetOnTimeout1.TabIndex = 7;
            this.txtBoxPresetOnTimeout1.Tag = "LINK_LIGHTCONTROLCFG_PRESETONTIMEOUT01";
            //
            // unitPresetOnTimeout1
            //
            this.unitPresetOnTimeout1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitPresetOnTimeout1.AutoSize = true;
            this.unitPresetOnTimeout1.Text = "";
            this.unitPresetOnTimeout1.Name = "unitPresetOnTimeout1";
            this.unitPresetOnTimeout1.TabIndex = 8;
            this.unitPresetOnTimeout1.Tag = "UNIT_LIGHTCONTROLCFG_PRESETONTIMEOUT01";
            //
            // txtPreset2
            //
            this.txtPreset2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPreset2.AutoSize = true;
            this.txtPreset2.Name = "txtPreset2";
            this.txtPreset2.TabIndex = 9;
            this.txtPreset2.Text = "Preset 2";
            //
            // txtBoxPreset2Name
            //
            this.txtBoxPreset2Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPreset2Name.Size = new System.Drawing.Size(120, 20);
            this.txtBoxPreset2Name.Name = "txtBoxPreset2Name";
            this.txtBoxPreset2Name.TabIndex = 10;
            this.txtBoxPreset2Name.Tag = "LINK_LIGHTCONTROLNAME_PRESET02NAME___00";
            //
            // cmbPreset2Type
            //
            this.cmbPreset2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPreset2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreset2Type.FormattingEnabled = true;
            this.cmbPreset2Type.Size = new System.Drawing.Size(120, 21);
            this.cmbPreset2Type.Name = "cmbPreset2Type";
            this.cmbPreset2Type.TabIndex = 11;
            this.cmbPreset2Type.Tag = "LINK_LIGHTCONTROLCFG_PRESET02TYPE";
            //
            // txtBoxPresetOnTimeout2
            //
            this.txtBoxPresetOnTimeout2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetOnTimeout2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetOnTimeout2.Name = "txtBoxPresetOnTimeout2";
            this.txtBoxPresetOnTimeout2.TabIndex = 12;
            this.txtBoxPresetOnTimeout2.Tag = "LINK_LIGHTCONTROLCFG_PRESETONTIMEOUT02";
            //
            // unitPresetOnTimeout2
            //
            this.unitPresetOnTimeout2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitPresetOnTimeout2.AutoSize = true;
            this.unitPresetOnTimeout2.Text = "";
            this.unitPresetOnTimeout2.Name = "unitPresetOnTimeout2";
            this.unitPresetOnTimeout2.TabIndex = 13;
            this.unitPresetOnTimeout2.Tag = "UNIT_LIGHTCONTROLCFG_PRESETONTIMEOUT02";
            //
            // txtPreset3
            //
            this.txtPreset3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPreset3.AutoSize = true;
            this.txtPreset3.Name = "txtPreset3";
            this.txtPreset3.TabIndex = 14;
            this.txtPreset3.Text = "Preset 3";
            //
            // txtBoxPreset3Name
            //
            this.txtBoxPreset3Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPreset3Name.Size = new System.Drawing.Size(120, 20);
            this.txtBoxPreset3Name.Name = "txtBoxPreset3Name";
            this.txtBoxPreset3Name.TabIndex = 15;
            this.txtBoxPreset3Name.Tag = "LINK_LIGHTCONTROLNAME_PRESET03NAME___00";
            //
            // cmbPreset3Type
            //
            this.cmbPreset3Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbPreset3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreset3Type.FormattingEnabled = true;
            this.cmbPreset3Type.Size = new System.Drawing.Size(120, 21);
            this.cmbPreset3Type.Name = "cmbPreset3Type";
            this.cmbPreset3Type.TabIndex = 16;
            this.cmbPreset3Type.Tag = "LINK_LIGHTCONTROLCFG_PRESET03TYPE";
            //
            // txtBoxPresetOnTimeout3
            //
            this.txtBoxPresetOnTimeout3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetOnTimeout3.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetOnTimeout3.Name = "txtBoxPresetOnTimeout3";
            this.txtBoxPresetOnTimeout3.TabIndex = 17;
            this.txtBoxPresetOnTimeout3.Tag = "LINK_LIGHTCONTROLCFG_PRESETONTIMEOUT03";
            //
            // unitPresetOnTimeout3
            //
            this.unitPresetOnTimeout3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitPresetOnTimeout3.AutoSize = true;
            this.unitPresetOnTimeout3.Text = "";
            this.unitPresetOnTimeout3.Name = "unitPresetOnTimeout3";
            this.unitPresetOnTimeout3.TabIndex = 18;
            this.unitPresetOnTimeout3.Tag = "UNIT_LIGHTCONTROLCFG_PRESETONTIMEOUT03";
            //
            // txtHeaderEnable
            //
            this.txtHeaderEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderEnable.AutoSize = true;
            this.txtHeaderEnable.Name = "txtHeaderEnable";
            this.txtHeaderEnable.TabIndex = 19;
            this.txtHeaderEnable.Text = "Enable";
            //
            // txtHeaderDisable
            //
            this.txtHeaderDisable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDisable.AutoSize = true;
            this.txtHeaderDisable.Name = "txtHeaderDisable";
            this.txtHeaderDisable.TabIndex = 20;
            this.txtHeaderDisable.Text = "Disable";
            //
            // txtSwitch1
            //
            this.txtSwitch1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSwitch1.AutoSize = true;
            this.txtSwitch1.Name = "txtSwitch1";
            this.txtSwitch1.TabIndex = 21;
            this.txtSwitch1.Text = "Preset switch 1";
            //
            // txtBoxPresetEnable1
            //
            this.txtBoxPresetEnable1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetEnable1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetEnable1.Name = "txtBoxPresetEnable1";
            this.txtBoxPresetEnable1.TabIndex = 22;
            this.txtBoxPresetEnable1.Tag = "LINK_LIGHTCONTROLCFG_PRESETENABLE0";
            //
            // txtBoxPresetDisable1
            //
            this.txtBoxPresetDisable1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetDisable1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetDisable1.Name = "txtBoxPresetDisable1";
            this.txtBoxPresetDisable1.TabIndex = 23;
            this.txtBoxPresetDisable1.Tag = "LINK_LIGHTCONTROLCFG_PRESETDISABLE0";
            //
            // txtSwitch2
            //
            this.txtSwitch2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSwitch2.AutoSize = true;
            this.txtSwitch2.Name = "txtSwitch2";
            this.txtSwitch2.TabIndex = 24;
            this.txtSwitch2.Text = "Preset switch 2";
            //
            // txtBoxPresetEnable2
            //
            this.txtBoxPresetEnable2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetEnable2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetEnable2.Name = "txtBoxPresetEnable2";
            this.txtBoxPresetEnable2.TabIndex = 25;
            this.txtBoxPresetEnable2.Tag = "LINK_LIGHTCONTROLCFG_PRESETENABLE1";
            //
            // txtBoxPresetDisable2
            //
            this.txtBoxPresetDisable2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetDisable2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetDisable2.Name = "txtBoxPresetDisable2";
            this.txtBoxPresetDisable2.TabIndex = 26;
            this.txtBoxPresetDisable2.Tag = "LINK_LIGHTCONTROLCFG_PRESETDISABLE1";
            //
            // txtSwitch3
            //
            this.txtSwitch3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSwitch3.AutoSize = true;
            this.txtSwitch3.Name = "txtSwitch3";
            this.txtSwitch3.TabIndex = 27;
            this.txtSwitch3.Text = "Preset switch 3";
            //
            // txtBoxPresetEnable3
            //
            this.txtBoxPresetEnable3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetEnable3.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetEnable3.Name = "txtBoxPresetEnable3";
            this.txtBoxPresetEnable3.TabIndex = 28;
            this.txtBoxPresetEnable3.Tag = "LINK_LIGHTCONTROLCFG_PRESETENABLE2";
            //
            // txtBoxPresetDisable3
            //
            this.txtBoxPresetDisable3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetDisable3.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetDisable3.Name = "txtBoxPresetDisable3";
            this.txtBoxPresetDisable3.TabIndex = 29;
            this.txtBoxPresetDisable3.Tag = "LINK_LIGHTCONTROLCFG_PRESETDISABLE2";
            //
            // txtSwitch4
            //
            this.txtSwitch4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSwitch4.AutoSize = true;
            this.txtSwitch4.Name = "txtSwitch4";
            this.txtSwitch4.TabIndex = 30;
            this.txtSwitch4.Text = "Preset switch 4";
            //
            // txtBoxPresetEnable4
            //
            this.txtBoxPresetEnable4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetEnable4.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetEnable4.Name = "txtBoxPresetEnable4";
            this.txtBoxPresetEnable4.TabIndex = 31;
            this.txtBoxPresetEnable4.Tag = "LINK_LIGHTCONTROLCFG_PRESETENABLE3";
            //
            // txtBoxPresetDisable4
            //
            this.txtBoxPresetDisable4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxPresetDisable4.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPresetDisable4.Name = "txtBoxPresetDisable4";
            this.txtBoxPresetDisable4.TabIndex = 32;
            this.txtBoxPresetDisable4.Tag = "LINK_LIGHTCONTROLCFG_PRESETDISABLE3";
            //
            // tabPageLightswitch2Presets
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLightswitch2Presets";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblPresetSwitching.ResumeLayout(false);
            this.tblPresetSwitching.PerformLayout();
            this.grpPresetSwitching.ResumeLayout(false);
            this.grpPresetSwitching.PerformLayout();
            this.tblPresets.ResumeLayout(false);
            this.tblPresets.PerformLayout();
            this.grpPresets.ResumeLayout(false);
            this.grpPresets.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpPresets;
        private System.Windows.Forms.TableLayoutPanel tblPresets;
        private System.Windows.Forms.Label txtHeaderName;
        private System.Windows.Forms.Label txtHeaderType;
        private System.Windows.Forms.Label txtHeaderOnTimeout;
        private System.Windows.Forms.Label txtPreset1;
        private System.Windows.Forms.TextBox txtBoxPreset1Name;
        private System.Windows.Forms.ComboBox cmbPreset1Type;
        private System.Windows.Forms.TextBox txtBoxPresetOnTimeout1;
        private System.Windows.Forms.Label unitPresetOnTimeout1;
        private System.Windows.Forms.Label txtPreset2;
        private System.Windows.Forms.TextBox txtBoxPreset2Name;
        private System.Windows.Forms.ComboBox cmbPreset2Type;
        private System.Windows.Forms.TextBox txtBoxPresetOnTimeout2;
        private System.Windows.Forms.Label unitPresetOnTimeout2;
        private System.Windows.Forms.Label txtPreset3;
        private System.Windows.Forms.TextBox txtBoxPreset3Name;
        private System.Windows.Forms.ComboBox cmbPreset3Type;
        private System.Windows.Forms.TextBox txtBoxPresetOnTimeout3;
        private System.Windows.Forms.Label unitPresetOnTimeout3;
        private System.Windows.Forms.GroupBox grpPresetSwitching;
        private System.Windows.Forms.TableLayoutPanel tblPresetSwitching;
        private System.Windows.Forms.Label txtHeaderEnable;
        private System.Windows.Forms.Label txtHeaderDisable;
        private System.Windows.Forms.Label txtSwitch1;
        private System.Windows.Forms.TextBox txtBoxPresetEnable1;
        private System.Windows.Forms.TextBox txtBoxPresetDisable1;
        private System.Windows.Forms.Label txtSwitch2;
        private System.Windows.Forms.TextBox txtBoxPresetEnable2;
        private System.Windows.Forms.TextBox txtBoxPresetDisable2;
        private System.Windows.Forms.Label txtSwitch3;
        private System.Windows.Forms.TextBox txtBoxPresetEnable3;
        private System.Windows.Forms.TextBox txtBoxPresetDisable3;
        private System.Windows.Forms.Label txtSwitch4;
        private System.Windows.Forms.TextBox txtBoxPresetEnable4;
        private System.Windows.Forms.TextBox txtBoxPresetDisable4;
    }
}
