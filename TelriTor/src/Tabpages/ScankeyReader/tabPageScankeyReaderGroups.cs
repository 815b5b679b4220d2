/*
 * Shows and edits 24 group names for the selected scankey reader and copies them to other scankey
 * devices. Open caches the selected device as a reader, or null when it is another type, and every
 * other method checks that cached reference before touching group names. Read fills the 24 boxes
 * from the reader's GroupNames, Write stores the trimmed box text back and then reads it again,
 * and Changed compares the two sides after trimming. The Copy button asks the user to save or
 * discard unsaved edits first, so the names it copies are always the stored ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TelriTor.Tabpages.ScankeyReader
{
    /// <summary>
    /// Page for one selected device; the host calls the overridden Open, Read, Write, Changed and
    /// UpdateUI lifecycle methods.
    /// </summary>
    public class tabPageScankeyReaderGroups : GarrevexUserControl
    {
        /// <summary>
        /// Null whenever the selected device is not a ScankeyReader; Read, Write, Changed and the
        /// Copy handler then do nothing or report no change.
        /// </summary>
        private Devices.ScankeyReader selectedScankey;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpGroupNames;
        private System.Windows.Forms.TextBox txtBoxGroup1;
        private System.Windows.Forms.Label txtGroup1;
        private System.Windows.Forms.TextBox txtBoxGroup24;
        private System.Windows.Forms.TextBox txtBoxGroup12;
        private System.Windows.Forms.TextBox txtBoxGroup18;
        private System.Windows.Forms.TextBox txtBoxGroup6;
        private System.Windows.Forms.TextBox txtBoxGroup23;
        private System.Windows.Forms.TextBox txtBoxGroup11;
        private System.Windows.Forms.TextBox txtBoxGroup17;
        private System.Windows.Forms.TextBox txtBoxGroup5;
        private System.Windows.Forms.TextBox txtBoxGroup22;
        private System.Windows.Forms.TextBox txtBoxGroup10;
        private System.Windows.Forms.TextBox txtBoxGroup16;
        private System.Windows.Forms.TextBox txtBoxGroup4;
        private System.Windows.Forms.TextBox txtBoxGroup21;
        private System.Windows.Forms.TextBox txtBoxGroup9;
        private System.Windows.Forms.TextBox txtBoxGroup15;
        private System.Windows.Forms.TextBox txtBoxGroup3;
        private System.Windows.Forms.TextBox txtBoxGroup20;
        private System.Windows.Forms.TextBox txtBoxGroup8;
        private System.Windows.Forms.TextBox txtBoxGroup14;
        private System.Windows.Forms.TextBox txtBoxGroup2;
        private System.Windows.Forms.TextBox txtBoxGroup19;
        private System.Windows.Forms.TextBox txtBoxGroup7;
        private System.Windows.Forms.TextBox txtBoxGroup13;
        private System.Windows.Forms.Label txtGroup24;
        private System.Windows.Forms.Label txtGroup12;
        private System.Windows.Forms.Label txtGroup23;
        private System.Windows.Forms.Label txtGroup11;
        private System.Windows.Forms.Label txtGroup22;
        private System.Windows.Forms.Label txtGroup6;
        private System.Windows.Forms.Label txtGroup21;
        private System.Windows.Forms.Label txtGroup10;
        private System.Windows.Forms.Label txtGroup20;
        private System.Windows.Forms.Label txtGroup5;
        private System.Windows.Forms.Label txtGroup19;
        private System.Windows.Forms.Label txtGroup9;
        private System.Windows.Forms.Label txtGroup18;
        private System.Windows.Forms.Label txtGroup4;
        private System.Windows.Forms.Label txtGroup17;
        private System.Windows.Forms.Label txtGroup8;
        private System.Windows.Forms.Label txtGroup16;
        private System.Windows.Forms.Label txtGroup3;
        private System.Windows.Forms.Label txtGroup15;
        private System.Windows.Forms.Label txtGroup7;
        private System.Windows.Forms.Label txtGroup14;
        private System.Windows.Forms.Label txtGroup2;
        private System.Windows.Forms.Label txtGroup13;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Label txtNoteGroupNamesAreSavedInTheStudio;
        /// <summary>
        /// Position in this list is the group index: entry 0 is Group 1 and entry 23 is Group 24.
        /// Read, Write, Changed and the copy loop all rely on that order.
        /// </summary>
        List<System.Windows.Forms.TextBox> textBoxes = new List<System.Windows.Forms.TextBox>();

        public tabPageScankeyReaderGroups()
            : base()
        {
            InitializeComponent();
            // Boxes are added in group order rather than in the order they were created, so that
            // textBoxes[i] lines up with GroupNames[i].
            this.textBoxes.Add(this.txtBoxGroup1);
            this.textBoxes.Add(this.txtBoxGroup2);
            this.textBoxes.Add(this.txtBoxGroup3);
            this.textBoxes.Add(this.txtBoxGroup4);
            this.textBoxes.Add(this.txtBoxGroup5);
            this.textBoxes.Add(this.txtBoxGroup6);
            this.textBoxes.Add(this.txtBoxGroup7);
            this.textBoxes.Add(this.txtBoxGroup8);
            this.textBoxes.Add(this.txtBoxGroup9);
            this.textBoxes.Add(this.txtBoxGroup10);
            this.textBoxes.Add(this.txtBoxGroup11);
            this.textBoxes.Add(this.txtBoxGroup12);
            this.textBoxes.Add(this.txtBoxGroup13);
            this.textBoxes.Add(this.txtBoxGroup14);
            this.textBoxes.Add(this.txtBoxGroup15);
            this.textBoxes.Add(this.txtBoxGroup16);
            this.textBoxes.Add(this.txtBoxGroup17);
            this.textBoxes.Add(this.txtBoxGroup18);
            this.textBoxes.Add(this.txtBoxGroup19);
            this.textBoxes.Add(this.txtBoxGroup20);
            this.textBoxes.Add(this.txtBoxGroup21);
            this.textBoxes.Add(this.txtBoxGroup22);
            this.textBoxes.Add(this.txtBoxGroup23);
            this.textBoxes.Add(this.txtBoxGroup24);
        }

        public override void Open()
        {
            // Boxes start in the wait colour and only turn to the OK colour once Read fills them
            // with a reader's names.
            foreach (System.Windows.Forms.TextBox textBox in this.textBoxes)
            {
                Tools.Controls.ControlFunctions.SetColor(textBox, Tools.Controls.ControlFunctions.CONTROL_COLOR_WAIT, true);
            }

            base.Open();
            
            Tools.Controls.ControlFunctions.SetVisible(this.NetworkCommControl, true);
            // A device of any other type leaves the reference null, so the boxes keep the wait
            // colour and show no names.
            if (this.SelectedDevice is Devices.ScankeyReader)
            {
                this.selectedScankey = (Devices.ScankeyReader)this.SelectedDevice;
            }
            else
            {
                this.selectedScankey = null;
            }
        }

        public override void UpdateUI()
        {
            base.UpdateUI();
            // Copy stays disabled unless there is another Scankey device. It is also disabled when
            // AllDevices is null.
            Tools.Controls.ControlFunctions.SetEnabled(this.btnCopy, false);
            if (this.AllDevices != null)
            {
                foreach (Devices.GarrevexDevice device in this.AllDevices)
                {
                    // The selected device itself is skipped, so a list holding only the current
                    // device keeps Copy disabled.
                    if ((device != this.SelectedDevice) && (device is Devices.Scankey))
                    {
                        Tools.Controls.ControlFunctions.SetEnabled(this.btnCopy, true);
                        break;
                    }
                }
            }
        }

        public override void Read()
        {
            base.Read();
            // Boxes are reset to the wait colour on every read. A null reader therefore leaves
            // them all marked as waiting.
            foreach (System.Windows.Forms.TextBox textBox in this.textBoxes)
            {
                Tools.Controls.ControlFunctions.SetColor(textBox, Tools.Controls.ControlFunctions.CONTROL_COLOR_WAIT, true);
            }

            if (this.selectedScankey != null)
            {
                // GroupNames must hold at least 24 entries, because i runs from 0 to 23.
                for (int i = 0; i < 24; i++)
                {
                    Tools.Controls.ControlFunctions.SetText(this.textBoxes[i], this.selectedScankey.GroupNames[i]);
                    Tools.Controls.ControlFunctions.SetColor(this.textBoxes[i], Tools.Controls.ControlFunctions.CONTROL_COLOR_OK);
                }
            }
        }
 
        public override void Write()
        {
            if (this.selectedScankey != null)
            {
                for (int i = 0; i < 24; i++)
                {
                    // Names are trimmed before they are stored, so "  Lobby " is saved as "Lobby".
                    this.selectedScankey.GroupNames[i] = this.textBoxes[i].Text.Trim();
                }
            }
            // Names are stored before base.Write runs. The Read that follows reloads the boxes
            // from the stored values and sets them back to the OK colour.
            base.Write();
            this.Read();
        }

        public override bool Changed()
        {
            if (this.selectedScankey == null)
            {
                return false;
            }
            for (int i = 0; i < 24; i++)
            {
                // Both sides are trimmed before comparing. A stored "Lobby" and a box holding
                // "Lobby  " count as unchanged, so spacing alone never triggers the save prompt.
                // The method returns on the first group that differs.
                if (this.selectedScankey.GroupNames[i].Trim() != this.textBoxes[i].Text.Trim())
                {
                    return true;
                }
            }
            return false;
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
        /// Builds the layout. Groups 1 to 12 form the left column with boxes at x=138, and groups
        /// 13 to 24 form the right column at x=468. Rows sit 25 pixels apart starting at y=22. Box
        /// tab indexes 0 to 23 follow group order, and the Copy button is 24.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpGroupNames = new System.Windows.Forms.GroupBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.txtBoxGroup24 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup12 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup18 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup6 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup23 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup11 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup17 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup5 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup22 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup10 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup16 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup4 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup21 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup9 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup15 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup3 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup20 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup8 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup14 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup2 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup19 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup7 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup13 = new System.Windows.Forms.TextBox();
            this.txtBoxGroup1 = new System.Windows.Forms.TextBox();
            this.txtGroup24 = new System.Windows.Forms.Label();
            this.txtGroup12 = new System.Windows.Forms.Label();
            this.txtGroup23 = new System.Windows.Forms.Label();
            this.txtGroup11 = new System.Windows.Forms.Label();
            this.txtGroup22 = new System.Windows.Forms.Label();
            this.txtGroup6 = new System.Windows.Forms.Label();
            this.txtGroup21 = new System.Windows.Forms.Label();
            this.txtGroup10 = new System.Windows.Forms.Label();
            this.txtGroup20 = new System.Windows.Forms.Label();
            this.txtGroup5 = new System.Windows.Forms.Label();
            this.txtGroup19 = new System.Windows.Forms.Label();
            this.txtGroup9 = new System.Windows.Forms.Label();
            this.txtGroup18 = new System.Windows.Forms.Label();
            this.txtGroup4 = new System.Windows.Forms.Label();
            this.txtGroup17 = new System.Windows.Forms.Label();
            this.txtGroup8 = new System.Windows.Forms.Label();
            this.txtGroup16 = new System.Windows.Forms.Label();
            this.txtGroup3 = new System.Windows.Forms.Label();
            this.txtGroup15 = new System.Windows.Forms.Label();
            this.txtGroup7 = new System.Windows.Forms.Label();
            this.txtGroup14 = new System.Windows.Forms.Label();
            this.txtGroup2 = new System.Windows.Forms.Label();
            this.txtGroup13 = new System.Windows.Forms.Label();
            this.txtGroup1 = new System.Windows.Forms.Label();
            this.txtNoteGroupNamesAreSavedInTheStudio = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpGroupNames.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGroupNames
            // 
            this.grpGroupNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGroupNames.Controls.Add(this.txtNoteGroupNamesAreSavedInTheStudio);
            this.grpGroupNames.Controls.Add(this.btnCopy);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup24);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup12);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup18);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup6);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup23);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup11);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup17);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup5);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup22);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup10);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup16);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup4);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup21);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup9);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup15);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup3);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup20);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup8);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup14);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup2);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup19);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup7);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup13);
            this.grpGroupNames.Controls.Add(this.txtBoxGroup1);
            this.grpGroupNames.Controls.Add(this.txtGroup24);
            this.grpGroupNames.Controls.Add(this.txtGroup12);
            this.grpGroupNames.Controls.Add(this.txtGroup23);
            this.grpGroupNames.Controls.Add(this.txtGroup11);
            this.grpGroupNames.Controls.Add(this.txtGroup22);
            this.grpGroupNames.Controls.Add(this.txtGroup6);
            this.grpGroupNames.Controls.Add(this.txtGroup21);
            this.grpGroupNames.Controls.Add(this.txtGroup10);
            this.grpGroupNames.Controls.Add(this.txtGroup20);
            this.grpGroupNames.Controls.Add(this.txtGroup5);
            this.grpGroupNames.Controls.Add(this.txtGroup19);
            this.grpGroupNames.Controls.Add(this.txtGroup9);
            this.grpGroupNames.Controls.Add(this.txtGroup18);
            this.grpGroupNames.Controls.Add(this.txtGroup4);
            this.grpGroupNames.Controls.Add(this.txtGroup17);
            this.grpGroupNames.Controls.Add(this.txtGroup8);
            this.grpGroupNames.Controls.Add(this.txtGroup16);
            this.grpGroupNames.Controls.Add(this.txtGroup3);
            this.grpGroupNames.Controls.Add(this.txtGroup15);
            this.grpGroupNames.Controls.Add(this.txtGroup7);
            this.grpGroupNames.Controls.Add(this.txtGroup14);
            this.grpGroupNames.Controls.Add(this.txtGroup2);
            this.grpGroupNames.Controls.Add(this.txtGroup13);
            this.grpGroupNames.Controls.Add(this.txtGroup1);
            this.grpGroupNames.Location = new System.Drawing.Point(3, 3);
            this.grpGroupNames.Name = "grpGroupNames";
            this.grpGroupNames.Size = new System.Drawing.Size(646, 386);
            this.grpGroupNames.TabIndex = 0;
            this.grpGroupNames.TabStop = false;
            this.grpGroupNames.Text = "Group names";
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(513, 345);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 24;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // txtBoxGroup24
            // 
            this.txtBoxGroup24.Location = new System.Drawing.Point(468, 297);
            this.txtBoxGroup24.Name = "txtBoxGroup24";
            this.txtBoxGroup24.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup24.TabIndex = 23;
            // 
            // txtBoxGroup12
            // 
            this.txtBoxGroup12.Location = new System.Drawing.Point(138, 297);
            this.txtBoxGroup12.Name = "txtBoxGroup12";
            this.txtBoxGroup12.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup12.TabIndex = 11;
            // 
            // txtBoxGroup18
            // 
            this.txtBoxGroup18.Location = new System.Drawing.Point(468, 147);
            this.txtBoxGroup18.Name = "txtBoxGroup18";
            this.txtBoxGroup18.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup18.TabIndex = 17;
            // 
            // txtBoxGroup6
            // 
            this.txtBoxGroup6.Location = new System.Drawing.Point(138, 147);
            this.txtBoxGroup6.Name = "txtBoxGroup6";
            this.txtBoxGroup6.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup6.TabIndex = 5;
            // 
            // txtBoxGroup23
            // 
            this.txtBoxGroup23.Location = new System.Drawing.Point(468, 272);
            this.txtBoxGroup23.Name = "txtBoxGroup23";
            this.txtBoxGroup23.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup23.TabIndex = 22;
            // 
            // txtBoxGroup11
            // 
            this.txtBoxGroup11.Location = new System.Drawing.Point(138, 272);
            this.txtBoxGroup11.Name = "txtBoxGroup11";
            this.txtBoxGroup11.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup11.TabIndex = 10;
            // 
            // txtBoxGroup17
            // 
            this.txtBoxGroup17.Location = new System.Drawing.Point(468, 122);
            this.txtBoxGroup17.Name = "txtBoxGroup17";
            this.txtBoxGroup17.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup17.TabIndex = 16;
            // 
            // txtBoxGroup5
            // 
            this.txtBoxGroup5.Location = new System.Drawing.Point(138, 122);
            this.txtBoxGroup5.Name = "txtBoxGroup5";
            this.txtBoxGroup5.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup5.TabIndex = 4;
            // 
            // txtBoxGroup22
            // 
            this.txtBoxGroup22.Location = new System.Drawing.Point(468, 247);
            this.txtBoxGroup22.Name = "txtBoxGroup22";
            this.txtBoxGroup22.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup22.TabIndex = 21;
            // 
            // txtBoxGroup10
            // 
            this.txtBoxGroup10.Location = new System.Drawing.Point(138, 247);
            this.txtBoxGroup10.Name = "txtBoxGroup10";
            this.txtBoxGroup10.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup10.TabIndex = 9;
            // 
            // txtBoxGroup16
            // 
            this.txtBoxGroup16.Location = new System.Drawing.Point(468, 97);
            this.txtBoxGroup16.Name = "txtBoxGroup16";
            this.txtBoxGroup16.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup16.TabIndex = 15;
            // 
            // txtBoxGroup4
            // 
            this.txtBoxGroup4.Location = new System.Drawing.Point(138, 97);
            this.txtBoxGroup4.Name = "txtBoxGroup4";
            this.txtBoxGroup4.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup4.TabIndex = 3;
            // 
            // txtBoxGroup21
            // 
            this.txtBoxGroup21.Location = new System.Drawing.Point(468, 222);
            this.txtBoxGroup21.Name = "txtBoxGroup21";
            this.txtBoxGroup21.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup21.TabIndex = 20;
            // 
            // txtBoxGroup9
            // 
            this.txtBoxGroup9.Location = new System.Drawing.Point(138, 222);
            this.txtBoxGroup9.Name = "txtBoxGroup9";
            this.txtBoxGroup9.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup9.TabIndex = 8;
            // 
            // txtBoxGroup15
            // 
            this.txtBoxGroup15.Location = new System.Drawing.Point(468, 72);
            this.txtBoxGroup15.Name = "txtBoxGroup15";
            this.txtBoxGroup15.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup15.TabIndex = 14;
            // 
            // txtBoxGroup3
            // 
            this.txtBoxGroup3.Location = new System.Drawing.Point(138, 72);
            this.txtBoxGroup3.Name = "txtBoxGroup3";
            this.txtBoxGroup3.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup3.TabIndex = 2;
            // 
            // txtBoxGroup20
            // 
            this.txtBoxGroup20.Location = new System.Drawing.Point(468, 197);
            this.txtBoxGroup20.Name = "txtBoxGroup20";
            this.txtBoxGroup20.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup20.TabIndex = 19;
            // 
            // txtBoxGroup8
            // 
            this.txtBoxGroup8.Location = new System.Drawing.Point(138, 197);
            this.txtBoxGroup8.Name = "txtBoxGroup8";
            this.txtBoxGroup8.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup8.TabIndex = 7;
            // 
            // txtBoxGroup14
            // 
            this.txtBoxGroup14.Location = new System.Drawing.Point(468, 47);
            this.txtBoxGroup14.Name = "txtBoxGroup14";
            this.txtBoxGroup14.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup14.TabIndex = 13;
            // 
            // txtBoxGroup2
            // 
            this.txtBoxGroup2.Location = new System.Drawing.Point(138, 47);
            this.txtBoxGroup2.Name = "txtBoxGroup2";
            this.txtBoxGroup2.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup2.TabIndex = 1;
            // 
            // txtBoxGroup19
            // 
            this.txtBoxGroup19.Location = new System.Drawing.Point(468, 172);
            this.txtBoxGroup19.Name = "txtBoxGroup19";
            this.txtBoxGroup19.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup19.TabIndex = 18;
            // 
            // txtBoxGroup7
            // 
            this.txtBoxGroup7.Location = new System.Drawing.Point(138, 172);
            this.txtBoxGroup7.Name = "txtBoxGroup7";
            this.txtBoxGroup7.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup7.TabIndex = 6;
            // 
            // txtBoxGroup13
            // 
            this.txtBoxGroup13.Location = new System.Drawing.Point(468, 22);
            this.txtBoxGroup13.Name = "txtBoxGroup13";
            this.txtBoxGroup13.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup13.TabIndex = 12;
            // 
            // txtBoxGroup1
            // 
            this.txtBoxGroup1.Location = new System.Drawing.Point(138, 22);
            this.txtBoxGroup1.Name = "txtBoxGroup1";
            this.txtBoxGroup1.Size = new System.Drawing.Size(120, 20);
            this.txtBoxGroup1.TabIndex = 0;
            // 
            // txtGroup24
            // 
            this.txtGroup24.AutoSize = true;
            this.txtGroup24.Location = new System.Drawing.Point(350, 300);
            this.txtGroup24.Name = "txtGroup24";
            this.txtGroup24.Size = new System.Drawing.Size(51, 13);
            this.txtGroup24.TabIndex = 0;
            this.txtGroup24.Text = "Group 24";
            // 
            // txtGroup12
            // 
            this.txtGroup12.AutoSize = true;
            this.txtGroup12.Location = new System.Drawing.Point(20, 300);
            this.txtGroup12.Name = "txtGroup12";
            this.txtGroup12.Size = new System.Drawing.Size(51, 13);
            this.txtGroup12.TabIndex = 0;
            this.txtGroup12.Text = "Group 12";
            // 
            // txtGroup23
            // 
            this.txtGroup23.AutoSize = true;
            this.txtGroup23.Location = new System.Drawing.Point(350, 275);
            this.txtGroup23.Name = "txtGroup23";
            this.txtGroup23.Size = new System.Drawing.Size(51, 13);
            this.txtGroup23.TabIndex = 0;
            this.txtGroup23.Text = "Group 23";
            // 
            // txtGroup11
            // 
            this.txtGroup11.AutoSize = true;
            this.txtGroup11.Location = new System.Drawing.Point(20, 275);
            this.txtGroup11.Name = "txtGroup11";
            this.txtGroup11.Size = new System.Drawing.Size(51, 13);
            this.txtGroup11.TabIndex = 0;
            this.txtGroup11.Text = "Group 11";
            // 
            // txtGroup22
            // 
            this.txtGroup22.AutoSize = true;
            this.txtGroup22.Location = new System.Drawing.Point(350, 150);
            this.txtGroup22.Name = "txtGroup22";
            this.txtGroup22.Size = new System.Drawing.Size(51, 13);
            this.txtGroup22.TabIndex = 0;
            this.txtGroup22.Text = "Group 18";
            // 
            // txtGroup6
            // 
            this.txtGroup6.AutoSize = true;
            this.txtGroup6.Location = new System.Drawing.Point(20, 150);
            this.txtGroup6.Name = "txtGroup6";
            this.txtGroup6.Size = new System.Drawing.Size(45, 13);
            this.txtGroup6.TabIndex = 0;
            this.txtGroup6.Text = "Group 6";
            // 
            // txtGroup21
            // 
            this.txtGroup21.AutoSize = true;
            this.txtGroup21.Location = new System.Drawing.Point(350, 250);
            this.txtGroup21.Name = "txtGroup21";
            this.txtGroup21.Size = new System.Drawing.Size(51, 13);
            this.txtGroup21.TabIndex = 0;
            this.txtGroup21.Text = "Group 22";
            // 
            // txtGroup10
            // 
            this.txtGroup10.AutoSize = true;
            this.txtGroup10.Location = new System.Drawing.Point(20, 250);
            this.txtGroup10.Name = "txtGroup10";
            this.txtGroup10.Size = new System.Drawing.Size(51, 13);
            this.txtGroup10.TabIndex = 0;
            this.txtGroup10.Text = "Group 10";
            // 
            // txtGroup20
            // 
            this.txtGroup20.AutoSize = true;
            this.txtGroup20.Location = new System.Drawing.Point(350, 125);
            this.txtGroup20.Name = "txtGroup20";
            this.txtGroup20.Size = new System.Drawing.Size(51, 13);
            this.txtGroup20.TabIndex = 0;
            this.txtGroup20.Text = "Group 17";
            // 
            // txtGroup5
            // 
            this.txtGroup5.AutoSize = true;
            this.txtGroup5.Location = new System.Drawing.Point(20, 125);
            this.txtGroup5.Name = "txtGroup5";
            this.txtGroup5.Size = new System.Drawing.Size(45, 13);
            this.txtGroup5.TabIndex = 0;
            this.txtGroup5.Text = "Group 5";
            // 
            // txtGroup19
            // 
            this.txtGroup19.AutoSize = true;
            this.txtGroup19.Location = new System.Drawing.Point(350, 225);
            this.txtGroup19.Name = "txtGroup19";
            this.txtGroup19.Size = new System.Drawing.Size(51, 13);
            this.txtGroup19.TabIndex = 0;
            this.txtGroup19.Text = "Group 21";
            // 
            // txtGroup9
            // 
            this.txtGroup9.AutoSize = true;
            this.txtGroup9.Location = new System.Drawing.Point(20, 225);
            this.txtGroup9.Name = "txtGroup9";
            this.txtGroup9.Size = new System.Drawing.Size(45, 13);
            this.txtGroup9.TabIndex = 0;
            this.txtGroup9.Text = "Group 9";
            // 
            // txtGroup18
            // 
            this.txtGroup18.AutoSize = true;
            this.txtGroup18.Location = new System.Drawing.Point(350, 100);
            this.txtGroup18.Name = "txtGroup18";
            this.txtGroup18.Size = new System.Drawing.Size(51, 13);
            this.txtGroup18.TabIndex = 0;
            this.txtGroup18.Text = "Group 16";
            // 
            // txtGroup4
            // 
            this.txtGroup4.AutoSize = true;
            this.txtGroup4.Location = new System.Drawing.Point(20, 100);
            this.txtGroup4.Name = "txtGroup4";
            this.txtGroup4.Size = new System.Drawing.Size(45, 13);
            this.txtGroup4.TabIndex = 0;
            this.txtGroup4.Text = "Group 4";
            // 
            // txtGroup17
            // 
            this.txtGroup17.AutoSize = true;
            this.txtGroup17.Location = new System.Drawing.Point(350, 200);
            this.txtGroup17.Name = "txtGroup17";
            this.txtGroup17.Size = new System.Drawing.Size(51, 13);
            this.txtGroup17.TabIndex = 0;
            this.txtGroup17.Text = "Group 20";
            // 
            // txtGroup8
            // 
            this.txtGroup8.AutoSize = true;
            this.txtGroup8.Location = new System.Drawing.Point(20, 200);
            this.txtGroup8.Name = "txtGroup8";
            this.txtGroup8.Size = new System.Drawing.Size(45, 13);
            this.txtGroup8.TabIndex = 0;
            this.txtGroup8.Text = "Group 8";
            // 
            // txtGroup16
            // 
            this.txtGroup16.AutoSize = true;
            this.txtGroup16.Location = new System.Drawing.Point(350, 75);
            this.txtGroup16.Name = "txtGroup16";
            this.txtGroup16.Size = new System.Drawing.Size(51, 13);
            this.txtGroup16.TabIndex = 0;
            this.txtGroup16.Text = "Group 15";
            // 
            // txtGroup3
            // 
            this.txtGroup3.AutoSize = true;
            this.txtGroup3.Location = new System.Drawing.Point(20, 75);
            this.txtGroup3.Name = "txtGroup3";
            this.txtGroup3.Size = new System.Drawing.Size(45, 13);
            this.txtGroup3.TabIndex = 0;
            this.txtGroup3.Text = "Group 3";
            // 
            // txtGroup15
            // 
            this.txtGroup15.AutoSize = true;
            this.txtGroup15.Location = new System.Drawing.Point(350, 175);
            this.txtGroup15.Name = "txtGroup15";
            this.txtGroup15.Size = new System.Drawing.Size(51, 13);
            this.txtGroup15.TabIndex = 0;
            this.txtGroup15.Text = "Group 19";
            // 
            // txtGroup7
            // 
            this.txtGroup7.AutoSize = true;
            this.txtGroup7.Location = new System.Drawing.Point(20, 175);
            this.txtGroup7.Name = "txtGroup7";
            this.txtGroup7.Size = new System.Drawing.Size(45, 13);
            this.txtGroup7.TabIndex = 0;
            this.txtGroup7.Text = "Group 7";
            // 
            // txtGroup14
            // 
            this.txtGroup14.AutoSize = true;
            this.txtGroup14.Location = new System.Drawing.Point(350, 50);
            this.txtGroup14.Name = "txtGroup14";
            this.txtGroup14.Size = new System.Drawing.Size(51, 13);
            this.txtGroup14.TabIndex = 0;
            this.txtGroup14.Text = "Group 14";
            // 
            // txtGroup2
            // 
            this.txtGroup2.AutoSize = true;
            this.txtGroup2.Location = new System.Drawing.Point(20, 50);
            this.txtGroup2.Name = "txtGroup2";
            this.txtGroup2.Size = new System.Drawing.Size(45, 13);
            this.txtGroup2.TabIndex = 0;
            this.txtGroup2.Text = "Group 2";
            // 
            // txtGroup13
            // 
            this.txtGroup13.AutoSize = true;
            this.txtGroup13.Location = new System.Drawing.Point(350, 25);
            this.txtGroup13.Name = "txtGroup13";
            this.txtGroup13.Size = new System.Drawing.Size(51, 13);
            this.txtGroup13.TabIndex = 0;
            this.txtGroup13.Text = "Group 13";
            // 
            // txtGroup1
            // 
            this.txtGroup1.AutoSize = true;
            this.txtGroup1.Location = new System.Drawing.Point(20, 25);
            this.txtGroup1.Name = "txtGroup1";
            this.txtGroup1.Size = new System.Drawing.Size(45, 13);
            this.txtGroup1.TabIndex = 0;
            this.txtGroup1.Text = "Group 1";
            // 
            // txtNoteGroupNamesAreSavedInTheStudio
            // 
            this.txtNoteGroupNamesAreSavedInTheStudio.Location = new System.Drawing.Point(20, 350);
            this.txtNoteGroupNamesAreSavedInTheStudio.Name = "txtNoteGroupNamesAreSavedInTheStudio";
            this.txtNoteGroupNamesAreSavedInTheStudio.Size = new System.Drawing.Size(487, 33);
            this.txtNoteGroupNamesAreSavedInTheStudio.TabIndex = 25;
            this.txtNoteGroupNamesAreSavedInTheStudio.Text = "Note: The Groupnames are saved in the Garrevex Studio, not in the devices";
            // 
            // tabPageScankeyReaderGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpGroupNames);
            this.Name = "tabPageScankeyReaderGroups";
            this.Size = new System.Drawing.Size(652, 392);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpGroupNames.ResumeLayout(false);
            this.grpGroupNames.PerformLayout();
            this.ResumeLayout(false);

        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (this.selectedScankey == null)
            {
                return;
            }
            // Copying reads the stored GroupNames, not the boxes. Unsaved edits are therefore
            // either written first or discarded before anything is copied.
            if (this.Changed())
            {
                string message = Translation.Interpreter.GetTranslation("txtValuesAreChangedOnThisPage") + Environment.NewLine;
                message += Translation.Interpreter.GetTranslation("txtDoYouWantToSave");
                switch (System.Windows.Forms.MessageBox.Show(message,
                    Translation.Interpreter.GetTranslation("txtWarning"),
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                    System.Windows.Forms.MessageBoxIcon.Warning,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1))
                {
                    // Yes saves the edits, so the stored names match what the user typed.
                    case System.Windows.Forms.DialogResult.Yes:
                        this.Write();
                        break;
                    // No reloads the stored names and throws away the edits in the boxes.
                    case System.Windows.Forms.DialogResult.No:
                        this.Read();
                        break;
                    // Cancel leaves the edits in place and copies nothing.
                    case System.Windows.Forms.DialogResult.Cancel:
                        return;
                }
            }

            Forms.Scankey2.frmSelectDevices _frmSelectDevice = new Forms.Scankey2.frmSelectDevices();
            List<Devices.GarrevexDevice> _scankey2Devices = new List<Devices.GarrevexDevice>();
            // Only devices of type Scankey are offered as targets. The selected reader is passed
            // separately as the source.
            foreach (Devices.GarrevexDevice device in this.AllDevices)
            {
                if (device is Devices.Scankey)
                {
                    _scankey2Devices.Add(device);
                }
            }
            _frmSelectDevice.Icon = this.Icon;
            _frmSelectDevice.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            _frmSelectDevice.SourceDevice = this.selectedScankey;
            _frmSelectDevice.AllDevices = _scankey2Devices;
            if (_frmSelectDevice.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Each target gets all 24 names, overwriting its group names at the same indexes.
                // For example, the name in box 3 (index 2) becomes the target's Groups[2].Name.
                // Nothing is copied unless the dialog returns OK.
                foreach (Devices.Scankey device in _frmSelectDevice.SelectedDevices)
                {
                    for (int groupType = 0; groupType < 24; groupType++)
                    {
                        device.Groups[groupType].Name = this.selectedScankey.GroupNames[groupType];
                    }
                }
            }
        }
    }
}
