/*
 * Shows the smart filter of a selected SNI4 device: its state and a grid of known devices, with
 * each device in its own row slot. Each TimerTick reads the filter state. While the filter is
 * active, it copies a few filter items into their slots, and otherwise it hides every row. Slots
 * hold rows at fixed indexes: setRow fills a slot and stamps it with the time, and
 * ClearKnownNotOnline later hides stale ones. The Clear button empties both the device filter and
 * the grid, and resets the read position shared between ticks.
 */
using SNI4.Device;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using TelriTor.Tools;

namespace SNI4.TabPages
{
    public class tabPageSNI4SmartFilter : TelriTor.Tabpages.GarrevexUserControl
    {
        /// <summary>
        /// Next filter slot to read from the device; it is kept across ticks so the whole filter is
        /// walked a few slots at a time.
        /// </summary>
        int currentIndex;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpKnownDevices;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label txtSmartFilterEnabled;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label txtSmartFilterSearchInterval;
        private System.Windows.Forms.Label unitDeviceTimeout;
        private System.Windows.Forms.Label unitSearchInterval;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label txtDeviceTimeout;
        private System.Windows.Forms.DataGridView dgvKnownDevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDeviceNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChannel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label txtNoteSmartFilter;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label txtStatus;

        /// <summary>
        /// Constructor tabPageSNI4SmartFilter
        /// </summary>
        public tabPageSNI4SmartFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Open the tabpage.
        /// </summary>
        public override void Open()
        {
            // Restarts the walk at slot 0, then pads the grid with hidden rows and hides any rows
            // already present, so nothing from an earlier session shows until setRow refreshes it.
            currentIndex = 0;
            for (int i = 0; i < 128; i++)
            {                
                if (dgvKnownDevices.Rows.Count < i)
                {
                    int index = dgvKnownDevices.Rows.Add();
                    if (index >= 0)
                    {
                        dgvKnownDevices.Rows[index].Visible = false;
                    }
                }
            }

            foreach (DataGridViewRow dgvRow in dgvKnownDevices.Rows)
            {
                dgvRow.Visible = false;
            }
            base.Open();           
        }

        public override void RequestStatus()
        {
            base.RequestStatus();
        }

        public override void TimerTick()
        {
            base.TimerTick();

            if(SelectedDevice is SNI4.Device.SNI4)
            {
                SNI4.Device.SNI4 sni4 = (SNI4.Device.SNI4)SelectedDevice;
                lblStatus.Text=sni4.GetSmartFilterStateString();

                // Reads at most five items per tick. currentIndex moves on only when an item comes
                // back, and wraps to 0 once it exceeds GetSmartFilterSize(): with size 10, slots 9
                // and 10 are read, then the index becomes 11 and resets to 0.
                if (sni4.GetSmartFilterState() == SNI4.Device.SNI4.enmSmartFilterState.ACTIVE)
                {
                    for (int index = 0; index < 5; index++)
                    {
                        SNI4.Device.SNI4.SmartFilterItem smItem = sni4.GetSmartFilterItem(this.currentIndex);
                        if (smItem != null)
                        {
                            currentIndex++;
                            if (currentIndex > sni4.GetSmartFilterSize())
                            {
                                currentIndex = 0;
                            }
                            this.setRow(smItem);
                        }
                    }
                }
                else
                {
                    // Outside ACTIVE no entries are shown, and the grid accepts input only in the
                    // START state.
                    foreach (DataGridViewRow dgvRow in dgvKnownDevices.Rows)
                    {
                        dgvRow.Visible = false;
                    }

                    if (sni4.GetSmartFilterState() == SNI4.Device.SNI4.enmSmartFilterState.START)
                    {
                        dgvKnownDevices.Enabled = true;
                    }
                    else
                    {
                        dgvKnownDevices.Enabled = false;
                    }       
                }
            }

            // Runs on every tick, whatever device is selected. Rows not refreshed for 30 seconds
            // are hidden.
            ClearKnownNotOnline(30);
        }

        /// <summary>
        /// Hides rows whose DateTime Tag is more than sec seconds old; they stay in place so setRow
        /// can still address rows by slot index. Rows without a timestamp, never filled by setRow,
        /// are kept. Rows are hidden after the scan.
        /// </summary>
        void ClearKnownNotOnline(int sec)
        {
            List<DataGridViewRow> remove = new List<DataGridViewRow>();
            foreach (DataGridViewRow dr in dgvKnownDevices.Rows)
            {
                if(dr.Tag is DateTime)
                {
                    DateTime last = (DateTime)dr.Tag;
                    // Example: with sec 30, a row stamped at t is hidden on the first tick after t
                    // + 30 s. Clearing the Tag keeps it hidden on later scans until setRow stamps
                    // it again.
                    if ((last.AddSeconds(sec) < DateTime.Now))
                        remove.Add(dr);
                }

            }

            foreach(DataGridViewRow dr in remove)
            {
                dr.Visible = false;
                dr.Tag = null;
            }
        }

        /// <summary>
        /// Lets setRow re-enter itself on the grid's UI thread.
        /// </summary>
        delegate void setRowDelegateSM(SNI4.Device.SNI4.SmartFilterItem smItem);

        void setRow(SNI4.Device.SNI4.SmartFilterItem smItem)
        {
            // Called off the UI thread, setRow marshals itself onto the UI thread with a blocking
            // Invoke and returns, so the grid is only touched on its owning thread.
            if (dgvKnownDevices.InvokeRequired)
            {
                setRowDelegateSM inv = new setRowDelegateSM(setRow);
                this.Invoke(inv, new object[] { smItem });
                return;
            }

            // Re-adds rows removed by Clear, so indexes 0 to 127 exist. An
            // smItem.Index outside that range throws.
            for (int index = 0; index < 128; index++)
            {
                //Adding rows
                if (dgvKnownDevices.Rows.Count <= index)
                {
                    int i = dgvKnownDevices.Rows.Add();
                    if (i >= 0)
                    {
                        dgvKnownDevices.Rows[i].Visible = false;
                    }
                }
            }
            DataGridViewRow row = dgvKnownDevices.Rows[smItem.Index];
            if (row != null)
            {
                row.Cells[0].Value = smItem.DeviceNr;
                row.Cells[1].Value = smItem.Channel;
                // A slot stays hidden if the device marks it unavailable, but it still gets a
                // timestamp.
                row.Visible = smItem.Available;
                // The timestamp is what ClearKnownNotOnline checks; a slot not refreshed within 30
                // s is hidden again.
                row.Tag = DateTime.Now;                
            }
        }

        
        private void btnClear_Click(object sender, EventArgs e)
        {
            if(SelectedDevice is SNI4.Device.SNI4)
            {
                SNI4.Device.SNI4 sni4 = (SNI4.Device.SNI4)SelectedDevice;
                // The filter is cleared on the device only when an SNI4 is selected. The grid is
                // cleared either way, and setRow recreates the rows on its next call.
                sni4.ClearSmartFilter();
            }
            base.ClearRows(dgvKnownDevices);
            // The next active tick starts reading from slot 0 again.
            this.currentIndex = 0;
        }

        /// <summary>
        /// Both timing boxes are usable only while the filter is enabled. Both are then passed to
        /// the ControlManager after every toggle.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                ControlFunctions.SetEnabled(textBox1, true);
                ControlFunctions.SetEnabled(textBox2, true);
            }
            else
            {
                ControlFunctions.SetEnabled(textBox1, false);
                ControlFunctions.SetEnabled(textBox2, false);
            }
            base.ControlManager.ReadControl(textBox1);
            base.ControlManager.ReadControl(textBox2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The grid forbids user add and delete, so rows come
        /// only from Open and setRow.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.txtNoteSmartFilter = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.unitDeviceTimeout = new System.Windows.Forms.Label();
            this.unitSearchInterval = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtDeviceTimeout = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtSmartFilterSearchInterval = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtSmartFilterEnabled = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpKnownDevices = new System.Windows.Forms.GroupBox();
            this.dgvKnownDevices = new System.Windows.Forms.DataGridView();
            this.dgvcDeviceNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtStatus = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpKnownDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKnownDevices)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSettings.Controls.Add(this.lblStatus);
            this.grpSettings.Controls.Add(this.txtNoteSmartFilter);
            this.grpSettings.Controls.Add(this.btnClear);
            this.grpSettings.Controls.Add(this.unitDeviceTimeout);
            this.grpSettings.Controls.Add(this.unitSearchInterval);
            this.grpSettings.Controls.Add(this.textBox2);
            this.grpSettings.Controls.Add(this.txtDeviceTimeout);
            this.grpSettings.Controls.Add(this.textBox1);
            this.grpSettings.Controls.Add(this.txtSmartFilterSearchInterval);
            this.grpSettings.Controls.Add(this.checkBox1);
            this.grpSettings.Controls.Add(this.txtStatus);
            this.grpSettings.Controls.Add(this.txtSmartFilterEnabled);
            this.grpSettings.Location = new System.Drawing.Point(3, 3);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(609, 129);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // txtNoteSmartFilter
            // 
            this.txtNoteSmartFilter.AutoSize = true;
            this.txtNoteSmartFilter.Location = new System.Drawing.Point(280, 49);
            this.txtNoteSmartFilter.Name = "txtNoteSmartFilter";
            this.txtNoteSmartFilter.Size = new System.Drawing.Size(277, 13);
            this.txtNoteSmartFilter.TabIndex = 7;
            this.txtNoteSmartFilter.Text = "When the smart filter is off all messages will be forwarded.";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(528, 95);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // unitDeviceTimeout
            // 
            this.unitDeviceTimeout.AutoSize = true;
            this.unitDeviceTimeout.Location = new System.Drawing.Point(233, 100);
            this.unitDeviceTimeout.Name = "unitDeviceTimeout";
            this.unitDeviceTimeout.Size = new System.Drawing.Size(10, 13);
            this.unitDeviceTimeout.TabIndex = 4;
            this.unitDeviceTimeout.Tag = "UNIT_SNICFG_SMART_FILTER_DEVICE_TIMEOUT";
            this.unitDeviceTimeout.Text = "-";
            // 
            // unitSearchInterval
            // 
            this.unitSearchInterval.AutoSize = true;
            this.unitSearchInterval.Location = new System.Drawing.Point(233, 75);
            this.unitSearchInterval.Name = "unitSearchInterval";
            this.unitSearchInterval.Size = new System.Drawing.Size(10, 13);
            this.unitSearchInterval.TabIndex = 4;
            this.unitSearchInterval.Tag = "UNIT_SNICFG_SMART_FILTER_SCAN_TIME";
            this.unitSearchInterval.Text = "-";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(179, 97);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(48, 20);
            this.textBox2.TabIndex = 3;
            this.textBox2.Tag = "LINK_SNICFG_SMART_FILTER_DEVICE_TIMEOUT";
            // 
            // txtDeviceTimeout
            // 
            this.txtDeviceTimeout.AutoSize = true;
            this.txtDeviceTimeout.Location = new System.Drawing.Point(20, 100);
            this.txtDeviceTimeout.Name = "txtDeviceTimeout";
            this.txtDeviceTimeout.Size = new System.Drawing.Size(78, 13);
            this.txtDeviceTimeout.TabIndex = 2;
            this.txtDeviceTimeout.Text = "Device timeout";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(179, 72);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(48, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Tag = "LINK_SNICFG_SMART_FILTER_SCAN_TIME";
            // 
            // txtSmartFilterSearchInterval
            // 
            this.txtSmartFilterSearchInterval.AutoSize = true;
            this.txtSmartFilterSearchInterval.Location = new System.Drawing.Point(20, 75);
            this.txtSmartFilterSearchInterval.Name = "txtSmartFilterSearchInterval";
            this.txtSmartFilterSearchInterval.Size = new System.Drawing.Size(78, 13);
            this.txtSmartFilterSearchInterval.TabIndex = 2;
            this.txtSmartFilterSearchInterval.Text = "Search interval";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(179, 49);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Tag = "LINK_SNICFG_SMART_FILTER_ENABLED";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txtSmartFilterEnabled
            // 
            this.txtSmartFilterEnabled.AutoSize = true;
            this.txtSmartFilterEnabled.Location = new System.Drawing.Point(20, 50);
            this.txtSmartFilterEnabled.Name = "txtSmartFilterEnabled";
            this.txtSmartFilterEnabled.Size = new System.Drawing.Size(97, 13);
            this.txtSmartFilterEnabled.TabIndex = 0;
            this.txtSmartFilterEnabled.Text = "Smart filter enabled";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpSettings, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpKnownDevices, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(615, 312);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grpKnownDevices
            // 
            this.grpKnownDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpKnownDevices.Controls.Add(this.dgvKnownDevices);
            this.grpKnownDevices.Location = new System.Drawing.Point(3, 138);
            this.grpKnownDevices.Name = "grpKnownDevices";
            this.grpKnownDevices.Size = new System.Drawing.Size(609, 171);
            this.grpKnownDevices.TabIndex = 1;
            this.grpKnownDevices.TabStop = false;
            this.grpKnownDevices.Text = "Known devices";
            // 
            // dgvKnownDevices
            // 
            this.dgvKnownDevices.AllowUserToAddRows = false;
            this.dgvKnownDevices.AllowUserToDeleteRows = false;
            this.dgvKnownDevices.AllowUserToResizeColumns = false;
            this.dgvKnownDevices.AllowUserToResizeRows = false;
            this.dgvKnownDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKnownDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKnownDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDeviceNr,
            this.dgvcChannel});
            this.dgvKnownDevices.Location = new System.Drawing.Point(23, 19);
            this.dgvKnownDevices.Name = "dgvKnownDevices";
            this.dgvKnownDevices.RowHeadersVisible = false;
            this.dgvKnownDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKnownDevices.Size = new System.Drawing.Size(580, 146);
            this.dgvKnownDevices.TabIndex = 0;
            // 
            // dgvcDeviceNr
            // 
            this.dgvcDeviceNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDeviceNr.HeaderText = "DeviceNr";
            this.dgvcDeviceNr.Name = "dgvcDeviceNr";
            this.dgvcDeviceNr.ReadOnly = true;
            // 
            // dgvcChannel
            // 
            this.dgvcChannel.HeaderText = "Channel";
            this.dgvcChannel.Name = "dgvcChannel";
            this.dgvcChannel.ReadOnly = true;
            this.dgvcChannel.Width = 150;
            // 
            // txtStatus
            // 
            this.txtStatus.AutoSize = true;
            this.txtStatus.Location = new System.Drawing.Point(20, 25);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(37, 13);
            this.txtStatus.TabIndex = 0;
            this.txtStatus.Text = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(176, 25);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Tag = "STATUS";
            this.lblStatus.Text = "-";
            // 
            // tabPageSNI4SmartFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageSNI4SmartFilter";
            this.Size = new System.Drawing.Size(615, 313);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpKnownDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKnownDevices)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
