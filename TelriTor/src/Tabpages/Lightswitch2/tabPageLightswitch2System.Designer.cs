namespace TelriTor.Tabpages.Lightswitch2
{
    partial class tabPageLightswitch2System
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
            this.grpSystem = new System.Windows.Forms.GroupBox();
            this.tblSystem = new System.Windows.Forms.TableLayoutPanel();
            this.txtGeneralSwitchDelay = new System.Windows.Forms.Label();
            this.txtBoxGeneralSwitchDelay = new System.Windows.Forms.TextBox();
            this.unitGeneralSwitchDelay = new System.Windows.Forms.Label();
            this.txtExtDevOutputTimeout = new System.Windows.Forms.Label();
            this.txtBoxExtDevOutputTimeout = new System.Windows.Forms.TextBox();
            this.unitExtDevOutputTimeout = new System.Windows.Forms.Label();
            this.txtExtDevPresetTimeout = new System.Windows.Forms.Label();
            this.txtBoxExtDevPresetTimeout = new System.Windows.Forms.TextBox();
            this.unitExtDevPresetTimeout = new System.Windows.Forms.Label();
            this.txtExtDevBroadcastTimeout = new System.Windows.Forms.Label();
            this.txtBoxExtDevBroadcastTimeout = new System.Windows.Forms.TextBox();
            this.unitExtDevBroadcastTimeout = new System.Windows.Forms.Label();
            this.txtTimeSendLightStatFast = new System.Windows.Forms.Label();
            this.txtBoxTimeSendLightStatFast = new System.Windows.Forms.TextBox();
            this.unitTimeSendLightStatFast = new System.Windows.Forms.Label();
            this.txtTimeSendLightStatSlow = new System.Windows.Forms.Label();
            this.txtBoxTimeSendLightStatSlow = new System.Windows.Forms.TextBox();
            this.unitTimeSendLightStatSlow = new System.Windows.Forms.Label();
            this.txtResetFactory = new System.Windows.Forms.Label();
            this.btnResetFactory = new System.Windows.Forms.Button();
            this.lblResetFactoryStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpSystem.SuspendLayout();
            this.tblSystem.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpSystem, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpSystem
            //
            this.grpSystem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpSystem.AutoSize = true;
            this.grpSystem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSystem.Controls.Add(this.tblSystem);
            this.grpSystem.Name = "grpSystem";
            this.grpSystem.TabIndex = 0;
            this.grpSystem.TabStop = false;
            this.grpSystem.Text = "System";
            //
            // tblSystem
            //
            this.tblSystem.AutoSize = true;
            this.tblSystem.ColumnCount = 3;
            this.tblSystem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSystem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSystem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSystem.Controls.Add(this.txtGeneralSwitchDelay, 0, 0);
            this.tblSystem.Controls.Add(this.txtBoxGeneralSwitchDelay, 1, 0);
            this.tblSystem.Controls.Add(this.unitGeneralSwitchDelay, 2, 0);
            this.tblSystem.Controls.Add(this.txtExtDevOutputTimeout, 0, 1);
            this.tblSystem.Controls.Add(this.txtBoxExtDevOutputTimeout, 1, 1);
            this.tblSystem.Controls.Add(this.unitExtDevOutputTimeout, 2, 1);
            this.tblSystem.Controls.Add(this.txtExtDevPresetTimeout, 0, 2);
            this.tblSystem.Controls.Add(this.txtBoxExtDevPresetTimeout, 1, 2);
            this.tblSystem.Controls.Add(this.unitExtDevPresetTimeout, 2, 2);
            this.tblSystem.Controls.Add(this.txtExtDevBroadcastTimeout, 0, 3);
            this.tblSystem.Controls.Add(this.txtBoxExtDevBroadcastTimeout, 1, 3);
            this.tblSystem.Controls.Add(this.unitExtDevBroadcastTimeout, 2, 3);
            this.tblSystem.Controls.Add(this.txtTimeSendLightStatFast, 0, 4);
            this.tblSystem.Controls.Add(this.txtBoxTimeSendLightStatFast, 1, 4);
            this.tblSystem.Controls.Add(this.unitTimeSendLightStatFast, 2, 4);
            this.tblSystem.Controls.Add(this.txtTimeSendLightStatSlow, 0, 5);
            this.tblSystem.Controls.Add(this.txtBoxTimeSendLightStatSlow, 1, 5);
            this.tblSystem.Controls.Add(this.unitTimeSendLightStatSlow, 2, 5);
            this.tblSystem.Controls.Add(this.txtResetFactory, 0, 6);
            this.tblSystem.Controls.Add(this.btnResetFactory, 1, 6);
            this.tblSystem.Controls.Add(this.lblResetFactoryStatus, 2, 6);
            this.tblSystem.Location = new System.Drawing.Point(6, 19);
            this.tblSystem.Name = "tblSystem";
            this.tblSystem.RowCount = 7;
            this.tblSystem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblSystem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblSystem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblSystem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblSystem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblSystem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblSystem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblSystem.Size = new System.Drawing.Size(506, 241);
            this.tblSystem.TabIndex = 0;
            //
            // txtGeneralSwitchDelay
            //
            this.txtGeneralSwitchDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtGeneralSwitchDelay.AutoSize = true;
            this.txtGeneralSwitchDelay.Name = "txtGeneralSwitchDelay";
            this.txtGeneralSwitchDelay.TabIndex = 1;
            this.txtGeneralSwitchDelay.Text = "Switch delay";
            //
            // txtBoxGeneralSwitchDelay
            //
            this.txtBoxGeneralSwitchDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxGeneralSwitchDelay.Size = new System.Drawing.Size(60, 20);
            this.txtBoxGeneralSwitchDelay.Name = "txtBoxGeneralSwitchDelay";
            this.txtBoxGeneralSwitchDelay.TabIndex = 2;
            this.txtBoxGeneralSwitchDelay.Tag = "LINK_LIGHTCONTROLCFG_GENERALSWITCHDELAY";
            //
            // unitGeneralSwitchDelay
            //
            this.unitGeneralSwitchDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitGeneralSwitchDelay.AutoSize = true;
            this.unitGeneralSwitchDelay.Text = "";
            this.unitGeneralSwitchDelay.Name = "unitGeneralSwitchDelay";
            this.unitGeneralSwitchDelay.TabIndex = 3;
            this.unitGeneralSwitchDelay.Tag = "UNIT_LIGHTCONTROLCFG_GENERALSWITCHDELAY";
            //
            // txtExtDevOutputTimeout
            //
            this.txtExtDevOutputTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtExtDevOutputTimeout.AutoSize = true;
            this.txtExtDevOutputTimeout.Name = "txtExtDevOutputTimeout";
            this.txtExtDevOutputTimeout.TabIndex = 4;
            this.txtExtDevOutputTimeout.Text = "Time-out external outputs";
            //
            // txtBoxExtDevOutputTimeout
            //
            this.txtBoxExtDevOutputTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxExtDevOutputTimeout.Size = new System.Drawing.Size(60, 20);
            this.txtBoxExtDevOutputTimeout.Name = "txtBoxExtDevOutputTimeout";
            this.txtBoxExtDevOutputTimeout.TabIndex = 5;
            this.txtBoxExtDevOutputTimeout.Tag = "LINK_LIGHTCONTROLCFG_EXTDEVOUTPUTTIMEOUT";
            //
            // unitExtDevOutputTimeout
            //
            this.unitExtDevOutputTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitExtDevOutputTimeout.AutoSize = true;
            this.unitExtDevOutputTimeout.Text = "";
            this.unitExtDevOutputTimeout.Name = "unitExtDevOutputTimeout";
            this.unitExtDevOutputTimeout.TabIndex = 6;
            this.unitExtDevOutputTimeout.Tag = "UNIT_LIGHTCONTROLCFG_EXTDEVOUTPUTTIMEOUT";
            //
            // txtExtDevPresetTimeout
            //
            this.txtExtDevPresetTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtExtDevPresetTimeout.AutoSize = true;
            this.txtExtDevPresetTimeout.Name = "txtExtDevPresetTimeout";
            this.txtExtDevPresetTimeout.TabIndex = 7;
            this.txtExtDevPresetTimeout.Text = "Time-out external presets";
            //
            // txtBoxExtDevPresetTimeout
            //
            this.txtBoxExtDevPresetTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxExtDevPresetTimeout.Size = new System.Drawing.Size(60, 20);
            this.txtBoxExtDevPresetTimeout.Name = "txtBoxExtDevPresetTimeout";
            this.txtBoxExtDevPresetTimeout.TabIndex = 8;
            this.txtBoxExtDevPresetTimeout.Tag = "LINK_LIGHTCONTROLCFG_EXTDEVPRESETTIMEOUT";
            //
            // unitExtDevPresetTimeout
            //
            this.unitExtDevPresetTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitExtDevPresetTimeout.AutoSize = true;
            this.unitExtDevPresetTimeout.Text = "";
            this.unitExtDevPresetTimeout.Name = "unitExtDevPresetTimeout";
            this.unitExtDevPresetTimeout.TabIndex = 9;
            this.unitExtDevPresetTimeout.Tag = "UNIT_LIGHTCONTROLCFG_EXTDEVPRESETTIMEOUT";
            //
            // txtExtDevBroadcastTimeout
            //
            this.txtExtDevBroadcastTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtExtDevBroadcastTimeout.AutoSize = true;
            this.txtExtDevBroadcastTimeout.Name = "txtExtDevBroadcastTimeout";
            this.txtExtDevBroadcastTimeout.TabIndex = 10;
            this.txtExtDevBroadcastTimeout.Text = "Time-out broadcasts";
            //
            // txtBoxExtDevBroadcastTimeout
            //
            this.txtBoxExtDevBroadcastTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxExtDevBroadcastTimeout.Size = new System.Drawing.Size(60, 20);
            this.txtBoxExtDevBroadcastTimeout.Name = "txtBoxExtDevBroadcastTimeout";
            this.txtBoxExtDevBroadcastTimeout.TabIndex = 11;
            this.txtBoxExtDevBroadcastTimeout.Tag = "LINK_LIGHTCONTROLCFG_EXTDEVBROADCASTTIMEOUT";
            //
            // unitExtDevBroadcastTimeout
            //
            this.unitExtDevBroadcastTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitExtDevBroadcastTimeout.AutoSize = true;
            this.unitExtDevBroadcastTimeout.Text = "";
            this.unitExtDevBroadcastTimeout.Name = "unitExtDevBroadcastTimeout";
            this.unitExtDevBroadcastTimeout.TabIndex = 12;
            this.unitExtDevBroadcastTimeout.Tag = "UNIT_LIGHTCONTROLCFG_EXTDEVBROADCASTTIMEOUT";
            //
            // txtTimeSendLightStatFast
            //
            this.txtTimeSendLightStatFast.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTimeSendLightStatFast.AutoSize = true;
            this.txtTimeSendLightStatFast.Name = "txtTimeSendLightStatFast";
            this.txtTimeSendLightStatFast.TabIndex = 13;
            this.txtTimeSendLightStatFast.Text = "Light status interval (fast)";
            //
            // txtBoxTimeSendLightStatFast
            //
            this.txtBoxTimeSendLightStatFast.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTimeSendLightStatFast.Size = new System.Drawing.Size(60, 20);
            this.txtBoxTimeSendLightStatFast.Name = "txtBoxTimeSendLightStatFast";
            this.txtBoxTimeSendLightStatFast.TabIndex = 14;
            this.txtBoxTimeSendLightStatFast.Tag = "LINK_LIGHTCONTROLCFG_TIMESENDLIGHTSTATFAST";
            //
            // unitTimeSendLightStatFast
            //
            this.unitTimeSendLightStatFast.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitTimeSendLightStatFast.AutoSize = true;
            this.unitTimeSendLightStatFast.Text = "";
            this.unitTimeSendLightStatFast.Name = "unitTimeSendLightStatFast";
            this.unitTimeSendLightStatFast.TabIndex = 15;
            this.unitTimeSendLightStatFast.Tag = "UNIT_LIGHTCONTROLCFG_TIMESENDLIGHTSTATFAST";
            //
            // txtTimeSendLightStatSlow
            //
            this.txtTimeSendLightStatSlow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTimeSendLightStatSlow.AutoSize = true;
            this.txtTimeSendLightStatSlow.Name = "txtTimeSendLightStatSlow";
            this.txtTimeSendLightStatSlow.TabIndex = 16;
            this.txtTimeSendLightStatSlow.Text = "Light status interval (slow)";
            //
            // txtBoxTimeSendLightStatSlow
            //
            this.txtBoxTimeSendLightStatSlow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTimeSendLightStatSlow.Size = new System.Drawing.Size(60, 20);
            this.txtBoxTimeSendLightStatSlow.Name = "txtBoxTimeSendLightStatSlow";
            this.txtBoxTimeSendLightStatSlow.TabIndex = 17;
            this.txtBoxTimeSendLightStatSlow.Tag = "LINK_LIGHTCONTROLCFG_TIMESENDLIGHTSTATSLOW";
            //
            // unitTimeSendLightStatSlow
            //
            this.unitTimeSendLightStatSlow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitTimeSendLightStatSlow.AutoSize = true;
            this.unitTimeSendLightStatSlow.Text = "";
            this.unitTimeSendLightStatSlow.Name = "unitTimeSendLightStatSlow";
            this.unitTimeSendLightStatSlow.TabIndex = 18;
            this.unitTimeSendLightStatSlow.Tag = "UNIT_LIGHTCONTROLCFG_TIMESENDLIGHTSTATSLOW";
            //
            // txtResetFactory
            //
            this.txtResetFactory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtResetFactory.AutoSize = true;
            this.txtResetFactory.Name = "txtResetFactory";
            this.txtResetFactory.TabIndex = 19;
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
            this.btnResetFactory.TabIndex = 20;
            //
            // lblResetFactoryStatus
            //
            this.lblResetFactoryStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResetFactoryStatus.AutoSize = true;
            this.lblResetFactoryStatus.Text = "-";
            this.lblResetFactoryStatus.Name = "lblResetFactoryStatus";
            this.lblResetFactoryStatus.TabIndex = 21;
            this.lblResetFactoryStatus.Tag = "STATIC";
            //
            // tabPageLightswitch2System
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLightswitch2System";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblSystem.ResumeLayout(false);
            this.tblSystem.PerformLayout();
            this.grpSystem.ResumeLayout(false);
            this.grpSystem.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpSystem;
        private System.Windows.Forms.TableLayoutPanel tblSystem;
        private System.Windows.Forms.Label txtGeneralSwitchDelay;
        private System.Windows.Forms.TextBox txtBoxGeneralSwitchDelay;
        private System.Windows.Forms.Label unitGeneralSwitchDelay;
        private System.Windows.Forms.Label txtExtDevOutputTimeout;
        private System.Windows.Forms.TextBox txtBoxExtDevOutputTimeout;
        private System.Windows.Forms.Label unitExtDevOutputTimeout;
        private System.Windows.Forms.Label txtExtDevPresetTimeout;
        private System.Windows.Forms.TextBox txtBoxExtDevPresetTimeout;
        private System.Windows.Forms.Label unitExtDevPresetTimeout;
        private System.Windows.Forms.Label txtExtDevBroadcastTimeout;
        private System.Windows.Forms.TextBox txtBoxExtDevBroadcastTimeout;
        private System.Windows.Forms.Label unitExtDevBroadcastTimeout;
        private System.Windows.Forms.Label txtTimeSendLightStatFast;
        private System.Windows.Forms.TextBox txtBoxTimeSendLightStatFast;
        private System.Windows.Forms.Label unitTimeSendLightStatFast;
        private System.Windows.Forms.Label txtTimeSendLightStatSlow;
        private System.Windows.Forms.TextBox txtBoxTimeSendLightStatSlow;
        private System.Windows.Forms.Label unitTimeSendLightStatSlow;
        private System.Windows.Forms.Label txtResetFactory;
        private System.Windows.Forms.Button btnResetFactory;
        private System.Windows.Forms.Label lblResetFactoryStatus;
    }
}
