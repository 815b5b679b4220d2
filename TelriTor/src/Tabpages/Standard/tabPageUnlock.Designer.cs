namespace TelriTor.Tabpages.Standard
{
    partial class tabPageUnlock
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
            this.grpUnlockOutputs = new System.Windows.Forms.GroupBox();
            this.tblUnlockOutputs = new System.Windows.Forms.TableLayoutPanel();
            this.tblOutputList = new System.Windows.Forms.TableLayoutPanel();
            this.grpOpenInputs = new System.Windows.Forms.GroupBox();
            this.tblOpenInputs = new System.Windows.Forms.TableLayoutPanel();
            this.tblInputList = new System.Windows.Forms.TableLayoutPanel();
            this.grpUnlock = new System.Windows.Forms.GroupBox();
            this.tblUnlock = new System.Windows.Forms.TableLayoutPanel();
            this.txtUnlockStatus = new System.Windows.Forms.Label();
            this.lblUnlockStatus = new System.Windows.Forms.Label();
            this.btnUnlock = new System.Windows.Forms.Button();
            this.btnUnlockLong = new System.Windows.Forms.Button();
            this.btnUnlockStop = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpUnlockOutputs.SuspendLayout();
            this.tblUnlockOutputs.SuspendLayout();
            this.grpOpenInputs.SuspendLayout();
            this.tblOpenInputs.SuspendLayout();
            this.grpUnlock.SuspendLayout();
            this.tblUnlock.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpUnlockOutputs, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpOpenInputs, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpUnlock, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpUnlockOutputs
            //
            this.grpUnlockOutputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpUnlockOutputs.AutoSize = true;
            this.grpUnlockOutputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpUnlockOutputs.Controls.Add(this.tblUnlockOutputs);
            this.grpUnlockOutputs.Name = "grpUnlockOutputs";
            this.grpUnlockOutputs.TabIndex = 0;
            this.grpUnlockOutputs.TabStop = false;
            this.grpUnlockOutputs.Text = "Outputs";
            //
            // tblUnlockOutputs
            //
            this.tblUnlockOutputs.AutoSize = true;
            this.tblUnlockOutputs.ColumnCount = 2;
            this.tblUnlockOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlockOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlockOutputs.Controls.Add(this.tblOutputList, 1, 0);
            this.tblUnlockOutputs.Location = new System.Drawing.Point(6, 19);
            this.tblUnlockOutputs.Name = "tblUnlockOutputs";
            this.tblUnlockOutputs.RowCount = 1;
            this.tblUnlockOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlockOutputs.Size = new System.Drawing.Size(518, 125);
            this.tblUnlockOutputs.TabIndex = 0;
            //
            // grpOpenInputs
            //
            this.grpOpenInputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpOpenInputs.AutoSize = true;
            this.grpOpenInputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpOpenInputs.Controls.Add(this.tblOpenInputs);
            this.grpOpenInputs.Name = "grpOpenInputs";
            this.grpOpenInputs.TabIndex = 1;
            this.grpOpenInputs.TabStop = false;
            this.grpOpenInputs.Text = "Open inputs";
            //
            // tblOpenInputs
            //
            this.tblOpenInputs.AutoSize = true;
            this.tblOpenInputs.ColumnCount = 2;
            this.tblOpenInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOpenInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOpenInputs.Controls.Add(this.tblInputList, 1, 0);
            this.tblOpenInputs.Location = new System.Drawing.Point(6, 19);
            this.tblOpenInputs.Name = "tblOpenInputs";
            this.tblOpenInputs.RowCount = 1;
            this.tblOpenInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOpenInputs.Size = new System.Drawing.Size(518, 125);
            this.tblOpenInputs.TabIndex = 0;
            //
            // grpUnlock
            //
            this.grpUnlock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpUnlock.AutoSize = true;
            this.grpUnlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpUnlock.Controls.Add(this.tblUnlock);
            this.grpUnlock.Name = "grpUnlock";
            this.grpUnlock.TabIndex = 2;
            this.grpUnlock.TabStop = false;
            this.grpUnlock.Text = "Unlock";
            //
            // tblUnlock
            //
            this.tblUnlock.AutoSize = true;
            this.tblUnlock.ColumnCount = 4;
            this.tblUnlock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlock.Controls.Add(this.txtUnlockStatus, 0, 0);
            this.tblUnlock.Controls.Add(this.lblUnlockStatus, 1, 0);
            this.tblUnlock.Controls.Add(this.btnUnlock, 1, 1);
            this.tblUnlock.Controls.Add(this.btnUnlockLong, 2, 1);
            this.tblUnlock.Controls.Add(this.btnUnlockStop, 3, 1);
            this.tblUnlock.Location = new System.Drawing.Point(6, 19);
            this.tblUnlock.Name = "tblUnlock";
            this.tblUnlock.RowCount = 2;
            this.tblUnlock.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlock.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblUnlock.Size = new System.Drawing.Size(467, 79);
            this.tblUnlock.TabIndex = 0;
            //
            // tblOutputList
            //
            this.tblOutputList.AutoSize = true;
            this.tblOutputList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblOutputList.ColumnCount = 1;
            this.tblOutputList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputList.Size = new System.Drawing.Size(340, 90);
            this.tblOutputList.Name = "tblOutputList";
            this.tblOutputList.TabIndex = 1;
            //
            // tblInputList
            //
            this.tblInputList.AutoSize = true;
            this.tblInputList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblInputList.ColumnCount = 1;
            this.tblInputList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputList.Size = new System.Drawing.Size(340, 90);
            this.tblInputList.Name = "tblInputList";
            this.tblInputList.TabIndex = 2;
            //
            // txtUnlockStatus
            //
            this.txtUnlockStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockStatus.AutoSize = true;
            this.txtUnlockStatus.Name = "txtUnlockStatus";
            this.txtUnlockStatus.TabIndex = 3;
            this.txtUnlockStatus.Text = "Status";
            //
            // lblUnlockStatus
            //
            this.lblUnlockStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnlockStatus.AutoSize = true;
            this.lblUnlockStatus.Text = "-";
            this.lblUnlockStatus.Name = "lblUnlockStatus";
            this.lblUnlockStatus.TabIndex = 4;
            this.lblUnlockStatus.Tag = "STATIC";
            //
            // btnUnlock
            //
            this.btnUnlock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnUnlock.Size = new System.Drawing.Size(75, 23);
            this.btnUnlock.Text = "Unlock";
            this.btnUnlock.UseVisualStyleBackColor = true;
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.TabIndex = 5;
            //
            // btnUnlockLong
            //
            this.btnUnlockLong.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnUnlockLong.Size = new System.Drawing.Size(97, 23);
            this.btnUnlockLong.Text = "Unlock long";
            this.btnUnlockLong.UseVisualStyleBackColor = true;
            this.btnUnlockLong.Click += new System.EventHandler(this.btnUnlockLong_Click);
            this.btnUnlockLong.Name = "btnUnlockLong";
            this.btnUnlockLong.TabIndex = 6;
            //
            // btnUnlockStop
            //
            this.btnUnlockStop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnUnlockStop.Size = new System.Drawing.Size(75, 23);
            this.btnUnlockStop.Text = "Stop";
            this.btnUnlockStop.UseVisualStyleBackColor = true;
            this.btnUnlockStop.Click += new System.EventHandler(this.btnUnlockStop_Click);
            this.btnUnlockStop.Name = "btnUnlockStop";
            this.btnUnlockStop.TabIndex = 7;
            //
            // tabPageUnlock
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageUnlock";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblUnlock.ResumeLayout(false);
            this.tblUnlock.PerformLayout();
            this.grpUnlock.ResumeLayout(false);
            this.grpUnlock.PerformLayout();
            this.tblOpenInputs.ResumeLayout(false);
            this.tblOpenInputs.PerformLayout();
            this.grpOpenInputs.ResumeLayout(false);
            this.grpOpenInputs.PerformLayout();
            this.tblUnlockOutputs.ResumeLayout(false);
            this.tblUnlockOutputs.PerformLayout();
            this.grpUnlockOutputs.ResumeLayout(false);
            this.grpUnlockOutputs.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpUnlockOutputs;
        private System.Windows.Forms.TableLayoutPanel tblUnlockOutputs;
        private System.Windows.Forms.TableLayoutPanel tblOutputList;
        private System.Windows.Forms.GroupBox grpOpenInputs;
        private System.Windows.Forms.TableLayoutPanel tblOpenInputs;
        private System.Windows.Forms.TableLayoutPanel tblInputList;
        private System.Windows.Forms.GroupBox grpUnlock;
        private System.Windows.Forms.TableLayoutPanel tblUnlock;
        private System.Windows.Forms.Label txtUnlockStatus;
        private System.Windows.Forms.Label lblUnlockStatus;
        private System.Windows.Forms.Button btnUnlock;
        private System.Windows.Forms.Button btnUnlockLong;
        private System.Windows.Forms.Button btnUnlockStop;
    }
}
