/*
 * Shows eight license code slots of the selected device, each as a row with a caption label, a
 * value label that starts as "-", and a "Set code" button. Each button's click handler calls
 * setCode with the zero-based slot number. setCode opens a modal frmLicenseCode dialog for an Sni
 * device, giving it the device, the slot and that slot's current code, and disposes the dialog
 * once it closes.
 */
#region Using directives

using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TelriTor.Forms;
using TelriTor.Devices;
using TelriTor.Devices.Functions;

#endregion

namespace TelriTor.Tabpages.Sni
{
  /// <summary>
  /// SNI license code tabpage
  /// </summary>
  public class tabPageSNILicenseCodes : GarrevexUserControl
  {
    /// <summary>
    /// Holds the dialog only while setCode runs: it is created new on each call and set back to
    /// null after disposal.
    /// </summary>
    private frmLicenseCode frmLicenseCode;
    /// <summary>
    /// Not assigned in InitializeComponent, so it stays null unless set elsewhere; Dispose checks
    /// for that.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.GroupBox grpLicenseCodes;
    private System.Windows.Forms.Button btnSetCode8;
    private System.Windows.Forms.Button btnSetCode7;
    private System.Windows.Forms.Button btnSetCode6;
    private System.Windows.Forms.Button btnSetCode5;
    private System.Windows.Forms.Button btnSetCode4;
    private System.Windows.Forms.Button btnSetCode3;
    private System.Windows.Forms.Button btnSetCode2;
    private System.Windows.Forms.Button btnSetCode1;
    private System.Windows.Forms.Label lblLicenseCode8;
    private System.Windows.Forms.Label lblLicenseCode7;
    private System.Windows.Forms.Label lblLicenseCode6;
    private System.Windows.Forms.Label lblLicenseCode5;
    private System.Windows.Forms.Label lblLicenseCode4;
    private System.Windows.Forms.Label lblLicenseCode3;
    private System.Windows.Forms.Label lblLicenseCode2;
    private System.Windows.Forms.Label lblLicenseCode1;
    /// <summary>
    /// The txt labels are fixed captions ("License code N"); the lbl labels above hold the shown
    /// values.
    /// </summary>
    private System.Windows.Forms.Label txtLicenseCode8;
    private System.Windows.Forms.Label txtLicenseCode7;
    private System.Windows.Forms.Label txtLicenseCode6;
    private System.Windows.Forms.Label txtLicenseCode5;
    private System.Windows.Forms.Label txtLicenseCode4;
    private System.Windows.Forms.Label txtLicenseCode3;
    private System.Windows.Forms.Label txtLicenseCode2;
    private System.Windows.Forms.Label txtLicenseCode1;

    /// <summary>
    /// Creates a new instance of tabPageSNILicenseCodes. Initializes all components.
    /// </summary>
    public tabPageSNILicenseCodes()
    {
      InitializeComponent();
    }


    /// <summary>
    /// Sets a new license code for the currently selected device.
    /// </summary>
    /// <param name="index">Index of the license code (0 - 7)</param>
    private void setCode(int index)
    {
      // The range 0–7 matches the eight buttons; any other index returns without creating a
      // dialog.
      if (index >= 0 && index < 8)
      {
        frmLicenseCode = new frmLicenseCode();
        frmLicenseCode.Icon = this.Icon;
        frmLicenseCode.StartPosition = FormStartPosition.CenterParent;

        // For a device that is not an Sni, the dialog is never shown but is still disposed below.
        if (this.SelectedDevice is TelriTor.Devices.Sni)
        {
          TelriTor.Devices.Sni d = this.SelectedDevice as TelriTor.Devices.Sni;

          frmLicenseCode.LicenseDevice = d;

          // A device with an empty code list starts the dialog at NoLicense instead of reading an
          // entry.
          if (d.LicenseCodes.Count > 0) 
          {
            frmLicenseCode.CurrentCode = d.LicenseCodes[index];
          }
          else
          {
            frmLicenseCode.CurrentCode = TelriTor.Devices.Functions.License.Code.NoLicense;
          }

          frmLicenseCode.CodeIndex = index;

          // ShowDialog blocks until the dialog closes, and a form shown this way is not disposed
          // on close, so the Dispose call after it is needed.
          frmLicenseCode.ShowDialog();
        }

        frmLicenseCode.Dispose();
        frmLicenseCode = null;
      }
    }


    #region Ereignisbehandlungsroutinen
    /// <summary>
    /// Setzt Lizenzcode 1.
    /// </summary>
    private void btnSetCode1_Click(object sender, System.EventArgs e)
    {
      // Button numbers are one-based and slots zero-based: button 1 maps to slot 0, button 8 to
      // slot 7.
      setCode(0);
    }

    /// <summary>
    /// Setzt Lizenzcode 2.
    /// </summary>
    private void btnSetCode2_Click(object sender, System.EventArgs e)
    {
      setCode(1);
    }

    /// <summary>
    /// Setzt Lizenzcode 3.
    /// </summary>
    private void btnSetCode3_Click(object sender, System.EventArgs e)
    {
      setCode(2);
    }

    /// <summary>
    /// Setzt Lizenzcode 4.
    /// </summary>
    private void btnSetCode4_Click(object sender, System.EventArgs e)
    {
      setCode(3);
    }

    /// <summary>
    /// Setzt Lizenzcode 5.
    /// </summary>
    private void btnSetCode5_Click(object sender, System.EventArgs e)
    {
      setCode(4);
    }

    /// <summary>
    /// Setzt Lizenzcode 6.
    /// </summary>
    private void btnSetCode6_Click(object sender, System.EventArgs e)
    {
      setCode(5);
    }

    /// <summary>
    /// Setzt Lizenzcode 7.
    /// </summary>
    private void btnSetCode7_Click(object sender, System.EventArgs e)
    {
      setCode(6);
    }

    /// <summary>
    /// Setzt Lizenzcode 8.
    /// </summary>
    private void btnSetCode8_Click(object sender, System.EventArgs e)
    {
      setCode(7);
    }
    #endregion

    #region Designer Support
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Rows are 25 pixels apart: buttons at y = 20, 45 … 195 and labels at y = 25 … 200. Value
    /// labels have TabIndex 0–7, buttons 8–15, and captions all 0. Each value label's Tag ends in
    /// its zero-based slot, one less than its row number.
    /// </summary>
    private void InitializeComponent()
    {
      this.grpLicenseCodes = new System.Windows.Forms.GroupBox();
      this.btnSetCode8 = new System.Windows.Forms.Button();
      this.btnSetCode7 = new System.Windows.Forms.Button();
      this.btnSetCode6 = new System.Windows.Forms.Button();
      this.btnSetCode5 = new System.Windows.Forms.Button();
      this.btnSetCode4 = new System.Windows.Forms.Button();
      this.btnSetCode3 = new System.Windows.Forms.Button();
      this.btnSetCode2 = new System.Windows.Forms.Button();
      this.btnSetCode1 = new System.Windows.Forms.Button();
      this.lblLicenseCode8 = new System.Windows.Forms.Label();
      this.lblLicenseCode7 = new System.Windows.Forms.Label();
      this.lblLicenseCode6 = new System.Windows.Forms.Label();
      this.lblLicenseCode5 = new System.Windows.Forms.Label();
      this.lblLicenseCode4 = new System.Windows.Forms.Label();
      this.lblLicenseCode3 = new System.Windows.Forms.Label();
      this.lblLicenseCode2 = new System.Windows.Forms.Label();
      this.lblLicenseCode1 = new System.Windows.Forms.Label();
      this.txtLicenseCode8 = new System.Windows.Forms.Label();
      this.txtLicenseCode7 = new System.Windows.Forms.Label();
      this.txtLicenseCode6 = new System.Windows.Forms.Label();
      this.txtLicenseCode5 = new System.Windows.Forms.Label();
      this.txtLicenseCode4 = new System.Windows.Forms.Label();
      this.txtLicenseCode3 = new System.Windows.Forms.Label();
      this.txtLicenseCode2 = new System.Windows.Forms.Label();
      this.txtLicenseCode1 = new System.Windows.Forms.Label();
      this.grpLicenseCodes.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpLicenseCodes
      // 
      this.grpLicenseCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grpLicenseCodes.Controls.Add(this.btnSetCode8);
      this.grpLicenseCodes.Controls.Add(this.btnSetCode7);
      this.grpLicenseCodes.Controls.Add(this.btnSetCode6);
      this.grpLicenseCodes.Controls.Add(this.btnSetCode5);
      this.grpLicenseCodes.Controls.Add(this.btnSetCode4);
      this.grpLicenseCodes.Controls.Add(this.btnSetCode3);
      this.grpLicenseCodes.Controls.Add(this.btnSetCode2);
      this.grpLicenseCodes.Controls.Add(this.btnSetCode1);
      this.grpLicenseCodes.Controls.Add(this.lblLicenseCode8);
      this.grpLicenseCodes.Controls.Add(this.lblLicenseCode7);
      this.grpLicenseCodes.Controls.Add(this.lblLicenseCode6);
      this.grpLicenseCodes.Controls.Add(this.lblLicenseCode5);
      this.grpLicenseCodes.Controls.Add(this.lblLicenseCode4);
      this.grpLicenseCodes.Controls.Add(this.lblLicenseCode3);
      this.grpLicenseCodes.Controls.Add(this.lblLicenseCode2);
      this.grpLicenseCodes.Controls.Add(this.lblLicenseCode1);
      this.grpLicenseCodes.Controls.Add(this.txtLicenseCode8);
      this.grpLicenseCodes.Controls.Add(this.txtLicenseCode7);
      this.grpLicenseCodes.Controls.Add(this.txtLicenseCode6);
      this.grpLicenseCodes.Controls.Add(this.txtLicenseCode5);
      this.grpLicenseCodes.Controls.Add(this.txtLicenseCode4);
      this.grpLicenseCodes.Controls.Add(this.txtLicenseCode3);
      this.grpLicenseCodes.Controls.Add(this.txtLicenseCode2);
      this.grpLicenseCodes.Controls.Add(this.txtLicenseCode1);
      this.grpLicenseCodes.Location = new System.Drawing.Point(3, 3);
      this.grpLicenseCodes.Name = "grpLicenseCodes";
      this.grpLicenseCodes.Size = new System.Drawing.Size(397, 235);
      this.grpLicenseCodes.TabIndex = 0;
      this.grpLicenseCodes.TabStop = false;
      this.grpLicenseCodes.Text = "License codes";
      // 
      // btnSetCode8
      // 
      this.btnSetCode8.Location = new System.Drawing.Point(297, 195);
      this.btnSetCode8.Name = "btnSetCode8";
      this.btnSetCode8.Size = new System.Drawing.Size(75, 23);
      this.btnSetCode8.TabIndex = 15;
      this.btnSetCode8.Text = "Set code";
      this.btnSetCode8.UseVisualStyleBackColor = true;
      this.btnSetCode8.Click += new System.EventHandler(this.btnSetCode8_Click);
      // 
      // btnSetCode7
      // 
      this.btnSetCode7.Location = new System.Drawing.Point(297, 170);
      this.btnSetCode7.Name = "btnSetCode7";
      this.btnSetCode7.Size = new System.Drawing.Size(75, 23);
      this.btnSetCode7.TabIndex = 14;
      this.btnSetCode7.Text = "Set code";
      this.btnSetCode7.UseVisualStyleBackColor = true;
      this.btnSetCode7.Click += new System.EventHandler(this.btnSetCode7_Click);
      // 
      // btnSetCode6
      // 
      this.btnSetCode6.Location = new System.Drawing.Point(297, 145);
      this.btnSetCode6.Name = "btnSetCode6";
      this.btnSetCode6.Size = new System.Drawing.Size(75, 23);
      this.btnSetCode6.TabIndex = 13;
      this.btnSetCode6.Text = "Set code";
      this.btnSetCode6.UseVisualStyleBackColor = true;
      this.btnSetCode6.Click += new System.EventHandler(this.btnSetCode6_Click);
      // 
      // btnSetCode5
      // 
      this.btnSetCode5.Location = new System.Drawing.Point(297, 120);
      this.btnSetCode5.Name = "btnSetCode5";
      this.btnSetCode5.Size = new System.Drawing.Size(75, 23);
      this.btnSetCode5.TabIndex = 12;
      this.btnSetCode5.Text = "Set code";
      this.btnSetCode5.UseVisualStyleBackColor = true;
      this.btnSetCode5.Click += new System.EventHandler(this.btnSetCode5_Click);
      // 
      // btnSetCode4
      // 
      this.btnSetCode4.Location = new System.Drawing.Point(297, 95);
      this.btnSetCode4.Name = "btnSetCode4";
      this.btnSetCode4.Size = new System.Drawing.Size(75, 23);
      this.btnSetCode4.TabIndex = 11;
      this.btnSetCode4.Text = "Set code";
      this.btnSetCode4.UseVisualStyleBackColor = true;
      this.btnSetCode4.Click += new System.EventHandler(this.btnSetCode4_Click);
      // 
      // btnSetCode3
      // 
      this.btnSetCode3.Location = new System.Drawing.Point(297, 70);
      this.btnSetCode3.Name = "btnSetCode3";
      this.btnSetCode3.Size = new System.Drawing.Size(75, 23);
      this.btnSetCode3.TabIndex = 10;
      this.btnSetCode3.Text = "Set code";
      this.btnSetCode3.UseVisualStyleBackColor = true;
      this.btnSetCode3.Click += new System.EventHandler(this.btnSetCode3_Click);
      // 
      // btnSetCode2
      // 
      this.btnSetCode2.Location = new System.Drawing.Point(297, 45);
      this.btnSetCode2.Name = "btnSetCode2";
      this.btnSetCode2.Size = new System.Drawing.Size(75, 23);
      this.btnSetCode2.TabIndex = 9;
      this.btnSetCode2.Text = "Set code";
      this.btnSetCode2.UseVisualStyleBackColor = true;
      this.btnSetCode2.Click += new System.EventHandler(this.btnSetCode2_Click);
      // 
      // btnSetCode1
      // 
      this.btnSetCode1.Location = new System.Drawing.Point(297, 20);
      this.btnSetCode1.Name = "btnSetCode1";
      this.btnSetCode1.Size = new System.Drawing.Size(75, 23);
      this.btnSetCode1.TabIndex = 8;
      this.btnSetCode1.Text = "Set code";
      this.btnSetCode1.UseVisualStyleBackColor = true;
      this.btnSetCode1.Click += new System.EventHandler(this.btnSetCode1_Click);
      // 
      // lblLicenseCode8
      // 
      this.lblLicenseCode8.AutoSize = true;
      this.lblLicenseCode8.Location = new System.Drawing.Point(160, 200);
      this.lblLicenseCode8.Name = "lblLicenseCode8";
      this.lblLicenseCode8.Size = new System.Drawing.Size(10, 13);
      this.lblLicenseCode8.TabIndex = 7;
      this.lblLicenseCode8.Tag = "STATUS_SNICONTROLCFG_LICENCECODE7";
      this.lblLicenseCode8.Text = "-";
      // 
      // lblLicenseCode7
      // 
      this.lblLicenseCode7.AutoSize = true;
      this.lblLicenseCode7.Location = new System.Drawing.Point(160, 175);
      this.lblLicenseCode7.Name = "lblLicenseCode7";
      this.lblLicenseCode7.Size = new System.Drawing.Size(10, 13);
      this.lblLicenseCode7.TabIndex = 6;
      this.lblLicenseCode7.Tag = "STATUS_SNICONTROLCFG_LICENCECODE6";
      this.lblLicenseCode7.Text = "-";
      // 
      // lblLicenseCode6
      // 
      this.lblLicenseCode6.AutoSize = true;
      this.lblLicenseCode6.Location = new System.Drawing.Point(160, 150);
      this.lblLicenseCode6.Name = "lblLicenseCode6";
      this.lblLicenseCode6.Size = new System.Drawing.Size(10, 13);
      this.lblLicenseCode6.TabIndex = 5;
      this.lblLicenseCode6.Tag = "STATUS_SNICONTROLCFG_LICENCECODE5";
      this.lblLicenseCode6.Text = "-";
      // 
      // lblLicenseCode5
      // 
      this.lblLicenseCode5.AutoSize = true;
      this.lblLicenseCode5.Location = new System.Drawing.Point(160, 125);
      this.lblLicenseCode5.Name = "lblLicenseCode5";
      this.lblLicenseCode5.Size = new System.Drawing.Size(10, 13);
      this.lblLicenseCode5.TabIndex = 4;
      this.lblLicenseCode5.Tag = "STATUS_SNICONTROLCFG_LICENCECODE4";
      this.lblLicenseCode5.Text = "-";
      // 
      // lblLicenseCode4
      // 
      this.lblLicenseCode4.AutoSize = true;
      this.lblLicenseCode4.Location = new System.Drawing.Point(160, 100);
      this.lblLicenseCode4.Name = "lblLicenseCode4";
      this.lblLicenseCode4.Size = new System.Drawing.Size(10, 13);
      this.lblLicenseCode4.TabIndex = 3;
      this.lblLicenseCode4.Tag = "STATUS_SNICONTROLCFG_LICENCECODE3";
      this.lblLicenseCode4.Text = "-";
      // 
      // lblLicenseCode3
      // 
      this.lblLicenseCode3.AutoSize = true;
      this.lblLicenseCode3.Location = new System.Drawing.Point(160, 75);
      this.lblLicenseCode3.Name = "lblLicenseCode3";
      this.lblLicenseCode3.Size = new System.Drawing.Size(10, 13);
      this.lblLicenseCode3.TabIndex = 2;
      this.lblLicenseCode3.Tag = "STATUS_SNICONTROLCFG_LICENCECODE2";
      this.lblLicenseCode3.Text = "-";
      // 
      // lblLicenseCode2
      // 
      this.lblLicenseCode2.AutoSize = true;
      this.lblLicenseCode2.Location = new System.Drawing.Point(160, 50);
      this.lblLicenseCode2.Name = "lblLicenseCode2";
      this.lblLicenseCode2.Size = new System.Drawing.Size(10, 13);
      this.lblLicenseCode2.TabIndex = 1;
      this.lblLicenseCode2.Tag = "STATUS_SNICONTROLCFG_LICENCECODE1";
      this.lblLicenseCode2.Text = "-";
      // 
      // lblLicenseCode1
      // 
      this.lblLicenseCode1.AutoSize = true;
      this.lblLicenseCode1.Location = new System.Drawing.Point(160, 25);
      this.lblLicenseCode1.Name = "lblLicenseCode1";
      this.lblLicenseCode1.Size = new System.Drawing.Size(10, 13);
      this.lblLicenseCode1.TabIndex = 0;
      this.lblLicenseCode1.Tag = "STATUS_SNICONTROLCFG_LICENCECODE0";
      this.lblLicenseCode1.Text = "-";
      // 
      // txtLicenseCode8
      // 
      this.txtLicenseCode8.AutoSize = true;
      this.txtLicenseCode8.Location = new System.Drawing.Point(20, 200);
      this.txtLicenseCode8.Name = "txtLicenseCode8";
      this.txtLicenseCode8.Size = new System.Drawing.Size(81, 13);
      this.txtLicenseCode8.TabIndex = 0;
      this.txtLicenseCode8.Text = "License code 8";
      // 
      // txtLicenseCode7
      // 
      this.txtLicenseCode7.AutoSize = true;
      this.txtLicenseCode7.Location = new System.Drawing.Point(20, 175);
      this.txtLicenseCode7.Name = "txtLicenseCode7";
      this.txtLicenseCode7.Size = new System.Drawing.Size(81, 13);
      this.txtLicenseCode7.TabIndex = 0;
      this.txtLicenseCode7.Text = "License code 7";
      // 
      // txtLicenseCode6
      // 
      this.txtLicenseCode6.AutoSize = true;
      this.txtLicenseCode6.Location = new System.Drawing.Point(20, 150);
      this.txtLicenseCode6.Name = "txtLicenseCode6";
      this.txtLicenseCode6.Size = new System.Drawing.Size(81, 13);
      this.txtLicenseCode6.TabIndex = 0;
      this.txtLicenseCode6.Text = "License code 6";
      // 
      // txtLicenseCode5
      // 
      this.txtLicenseCode5.AutoSize = true;
      this.txtLicenseCode5.Location = new System.Drawing.Point(20, 125);
      this.txtLicenseCode5.Name = "txtLicenseCode5";
      this.txtLicenseCode5.Size = new System.Drawing.Size(81, 13);
      this.txtLicenseCode5.TabIndex = 0;
      this.txtLicenseCode5.Text = "License code 5";
      // 
      // txtLicenseCode4
      // 
      this.txtLicenseCode4.AutoSize = true;
      this.txtLicenseCode4.Location = new System.Drawing.Point(20, 100);
      this.txtLicenseCode4.Name = "txtLicenseCode4";
      this.txtLicenseCode4.Size = new System.Drawing.Size(81, 13);
      this.txtLicenseCode4.TabIndex = 0;
      this.txtLicenseCode4.Text = "License code 4";
      // 
      // txtLicenseCode3
      // 
      this.txtLicenseCode3.AutoSize = true;
      this.txtLicenseCode3.Location = new System.Drawing.Point(20, 75);
      this.txtLicenseCode3.Name = "txtLicenseCode3";
      this.txtLicenseCode3.Size = new System.Drawing.Size(81, 13);
      this.txtLicenseCode3.TabIndex = 0;
      this.txtLicenseCode3.Text = "License code 3";
      // 
      // txtLicenseCode2
      // 
      this.txtLicenseCode2.AutoSize = true;
      this.txtLicenseCode2.Location = new System.Drawing.Point(20, 50);
      this.txtLicenseCode2.Name = "txtLicenseCode2";
      this.txtLicenseCode2.Size = new System.Drawing.Size(81, 13);
      this.txtLicenseCode2.TabIndex = 0;
      this.txtLicenseCode2.Text = "License code 2";
      // 
      // txtLicenseCode1
      // 
      this.txtLicenseCode1.AutoSize = true;
      this.txtLicenseCode1.Location = new System.Drawing.Point(20, 25);
      this.txtLicenseCode1.Name = "txtLicenseCode1";
      this.txtLicenseCode1.Size = new System.Drawing.Size(81, 13);
      this.txtLicenseCode1.TabIndex = 0;
      this.txtLicenseCode1.Text = "License code 1";
      // 
      // tabPageSNILicenseCodes
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grpLicenseCodes);
      this.Name = "tabPageSNILicenseCodes";
      this.Size = new System.Drawing.Size(403, 241);
      this.grpLicenseCodes.ResumeLayout(false);
      this.grpLicenseCodes.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
