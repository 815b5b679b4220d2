namespace TelriTor.Tabpages.Lightswitch2
{
    partial class tabPageLightswitch2ClimateControl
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
            this.grpTemperature = new System.Windows.Forms.GroupBox();
            this.tblTemperature = new System.Windows.Forms.TableLayoutPanel();
            this.txtTemperatureDay = new System.Windows.Forms.Label();
            this.txtBoxTemperatureDay = new System.Windows.Forms.TextBox();
            this.unitTemperatureDay = new System.Windows.Forms.Label();
            this.txtTemperatureNight = new System.Windows.Forms.Label();
            this.txtBoxTemperatureNight = new System.Windows.Forms.TextBox();
            this.unitTemperatureNight = new System.Windows.Forms.Label();
            this.txtTemperatureSleep = new System.Windows.Forms.Label();
            this.txtBoxTemperatureSleep = new System.Windows.Forms.TextBox();
            this.unitTemperatureSleep = new System.Windows.Forms.Label();
            this.txtThermHysteresis = new System.Windows.Forms.Label();
            this.txtBoxThermHysteresis = new System.Windows.Forms.TextBox();
            this.unitThermHysteresis = new System.Windows.Forms.Label();
            this.txtThermSleepMode = new System.Windows.Forms.Label();
            this.cmbThermSleepMode = new System.Windows.Forms.ComboBox();
            this.txtThermometer1Offset = new System.Windows.Forms.Label();
            this.txtBoxThermometer1Offset = new System.Windows.Forms.TextBox();
            this.unitThermometer1Offset = new System.Windows.Forms.Label();
            this.txtThermometer2Offset = new System.Windows.Forms.Label();
            this.txtBoxThermometer2Offset = new System.Windows.Forms.TextBox();
            this.unitThermometer2Offset = new System.Windows.Forms.Label();
            this.txtTempInside = new System.Windows.Forms.Label();
            this.lblTempInside = new System.Windows.Forms.Label();
            this.txtTempOutside = new System.Windows.Forms.Label();
            this.lblTempOutside = new System.Windows.Forms.Label();
            this.grpVentilation = new System.Windows.Forms.GroupBox();
            this.tblVentilation = new System.Windows.Forms.TableLayoutPanel();
            this.txtHygrometerOn = new System.Windows.Forms.Label();
            this.txtBoxHygrometerOn = new System.Windows.Forms.TextBox();
            this.unitHygrometerOn = new System.Windows.Forms.Label();
            this.txtHygrometerOff = new System.Windows.Forms.Label();
            this.txtBoxHygrometerOff = new System.Windows.Forms.TextBox();
            this.unitHygrometerOff = new System.Windows.Forms.Label();
            this.txtHygrometerOffset = new System.Windows.Forms.Label();
            this.txtBoxHygrometerOffset = new System.Windows.Forms.TextBox();
            this.unitHygrometerOffset = new System.Windows.Forms.Label();
            this.txtVentilatorActive = new System.Windows.Forms.Label();
            this.cmbVentilatorActive = new System.Windows.Forms.ComboBox();
            this.txtVentUseOutsideTemp = new System.Windows.Forms.Label();
            this.cmbVentUseOutsideTemp = new System.Windows.Forms.ComboBox();
            this.grpDayNight = new System.Windows.Forms.GroupBox();
            this.tblDayNight = new System.Windows.Forms.TableLayoutPanel();
            this.txtDayNightLink = new System.Windows.Forms.Label();
            this.cmbDayNightLink = new System.Windows.Forms.ComboBox();
            this.txtOutsideDeviceNr = new System.Windows.Forms.Label();
            this.txtBoxOutsideDeviceNr = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpTemperature.SuspendLayout();
            this.tblTemperature.SuspendLayout();
            this.grpVentilation.SuspendLayout();
            this.tblVentilation.SuspendLayout();
            this.grpDayNight.SuspendLayout();
            this.tblDayNight.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpTemperature, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpVentilation, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpDayNight, 0, 2);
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
            // grpTemperature
            //
            this.grpTemperature.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpTemperature.AutoSize = true;
            this.grpTemperature.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTemperature.Controls.Add(this.tblTemperature);
            this.grpTemperature.Name = "grpTemperature";
            this.grpTemperature.TabIndex = 0;
            this.grpTemperature.TabStop = false;
            this.grpTemperature.Text = "Temperature";
            //
            // tblTemperature
            //
            this.tblTemperature.AutoSize = true;
            this.tblTemperature.ColumnCount = 3;
            this.tblTemperature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTemperature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTemperature.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTemperature.Controls.Add(this.txtTemperatureDay, 0, 0);
            this.tblTemperature.Controls.Add(this.txtBoxTemperatureDay, 1, 0);
            this.tblTemperature.Controls.Add(this.unitTemperatureDay, 2, 0);
            this.tblTemperature.Controls.Add(this.txtTemperatureNight, 0, 1);
            this.tblTemperature.Controls.Add(this.txtBoxTemperatureNight, 1, 1);
            this.tblTemperature.Controls.Add(this.unitTemperatureNight, 2, 1);
            this.tblTemperature.Controls.Add(this.txtTemperatureSleep, 0, 2);
            this.tblTemperature.Controls.Add(this.txtBoxTemperatureSleep, 1, 2);
            this.tblTemperature.Controls.Add(this.unitTemperatureSleep, 2, 2);
            this.tblTemperature.Controls.Add(this.txtThermHysteresis, 0, 3);
            this.tblTemperature.Controls.Add(this.txtBoxThermHysteresis, 1, 3);
            this.tblTemperature.Controls.Add(this.unitThermHysteresis, 2, 3);
            this.tblTemperature.Controls.Add(this.txtThermSleepMode, 0, 4);
            this.tblTemperature.Controls.Add(this.cmbThermSleepMode, 1, 4);
            this.tblTemperature.Controls.Add(this.txtThermometer1Offset, 0, 5);
            this.tblTemperature.Controls.Add(this.txtBoxThermometer1Offset, 1, 5);
            this.tblTemperature.Controls.Add(this.unitThermometer1Offset, 2, 5);
            this.tblTemperature.Controls.Add(this.txtThermometer2Offset, 0, 6);
            this.tblTemperature.Controls.Add(this.txtBoxThermometer2Offset, 1, 6);
            this.tblTemperature.Controls.Add(this.unitThermometer2Offset, 2, 6);
            this.tblTemperature.Controls.Add(this.txtTempInside, 0, 7);
            this.tblTemperature.Controls.Add(this.lblTempInside, 1, 7);
            this.tblTemperature.Controls.Add(this.txtTempOutside, 0, 8);
            this.tblTemperature.Controls.Add(this.lblTempOutside, 1, 8);
            this.tblTemperature.Location = new System.Drawing.Point(6, 19);
            this.tblTemperature.Name = "tblTemperature";
            this.tblTemperature.RowCount = 9;
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTemperature.Size = new System.Drawing.Size(531, 301);
            this.tblTemperature.TabIndex = 0;
            //
            // grpVentilation
            //
            this.grpVentilation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpVentilation.AutoSize = true;
            this.grpVentilation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpVentilation.Controls.Add(this.tblVentilation);
            this.grpVentilation.Name = "grpVentilation";
            this.grpVentilation.TabIndex = 1;
            this.grpVentilation.TabStop = false;
            this.grpVentilation.Text = "Ventilation";
            //
            // tblVentilation
            //
            this.tblVentilation.AutoSize = true;
            this.tblVentilation.ColumnCount = 3;
            this.tblVentilation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblVentilation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblVentilation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblVentilation.Controls.Add(this.txtHygrometerOn, 0, 0);
            this.tblVentilation.Controls.Add(this.txtBoxHygrometerOn, 1, 0);
            this.tblVentilation.Controls.Add(this.unitHygrometerOn, 2, 0);
            this.tblVentilation.Controls.Add(this.txtHygrometerOff, 0, 1);
            this.tblVentilation.Controls.Add(this.txtBoxHygrometerOff, 1, 1);
            this.tblVentilation.Controls.Add(this.unitHygrometerOff, 2, 1);
            this.tblVentilation.Controls.Add(this.txtHygrometerOffset, 0, 2);
            this.tblVentilation.Controls.Add(this.txtBoxHygrometerOffset, 1, 2);
            this.tblVentilation.Controls.Add(this.unitHygrometerOffset, 2, 2);
            this.tblVentilation.Controls.Add(this.txtVentilatorActive, 0, 3);
            this.tblVentilation.Controls.Add(this.cmbVentilatorActive, 1, 3);
            this.tblVentilation.Controls.Add(this.txtVentUseOutsideTemp, 0, 4);
            this.tblVentilation.Controls.Add(this.cmbVentUseOutsideTemp, 1, 4);
            this.tblVentilation.Location = new System.Drawing.Point(6, 19);
            this.tblVentilation.Name = "tblVentilation";
            this.tblVentilation.RowCount = 5;
            this.tblVentilation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVentilation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVentilation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVentilation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVentilation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblVentilation.Size = new System.Drawing.Size(558, 172);
            this.tblVentilation.TabIndex = 0;
            //
            // grpDayNight
            //
            this.grpDayNight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpDayNight.AutoSize = true;
            this.grpDayNight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDayNight.Controls.Add(this.tblDayNight);
            this.grpDayNight.Name = "grpDayNight";
            this.grpDayNight.TabIndex = 2;
            this.grpDayNight.TabStop = false;
            this.grpDayNight.Text = "Day / night";
            //
            // tblDayNight
            //
            this.tblDayNight.AutoSize = true;
            this.tblDayNight.ColumnCount = 2;
            this.tblDayNight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDayNight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDayNight.Controls.Add(this.txtDayNightLink, 0, 0);
            this.tblDayNight.Controls.Add(this.cmbDayNightLink, 1, 0);
            this.tblDayNight.Controls.Add(this.txtOutsideDeviceNr, 0, 1);
            this.tblDayNight.Controls.Add(this.txtBoxOutsideDeviceNr, 1, 1);
            this.tblDayNight.Location = new System.Drawing.Point(6, 19);
            this.tblDayNight.Name = "tblDayNight";
            this.tblDayNight.RowCount = 2;
            this.tblDayNight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDayNight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDayNight.Size = new System.Drawing.Size(498, 74);
            this.tblDayNight.TabIndex = 0;
            //
            // txtTemperatureDay
            //
            this.txtTemperatureDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTemperatureDay.AutoSize = true;
            this.txtTemperatureDay.Name = "txtTemperatureDay";
            this.txtTemperatureDay.TabIndex = 1;
            this.txtTemperatureDay.Text = "Day";
            //
            // txtBoxTemperatureDay
            //
            this.txtBoxTemperatureDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTemperatureDay.Size = new System.Drawing.Size(60, 20);
            this.txtBoxTemperatureDay.Name = "txtBoxTemperatureDay";
            this.txtBoxTemperatureDay.TabIndex = 2;
            this.txtBoxTemperatureDay.Tag = "LINK_LIGHTCONTROLCFG_TEMPERATUREDAY";
            //
            // unitTemperatureDay
            //
            this.unitTemperatureDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitTemperatureDay.AutoSize = true;
            this.unitTemperatureDay.Text = "";
            this.unitTemperatureDay.Name = "unitTemperatureDay";
            this.unitTemperatureDay.TabIndex = 3;
            this.unitTemperatureDay.Tag = "UNIT_LIGHTCONTROLCFG_TEMPERATUREDAY";
            //
            // txtTemperatureNight
            //
            this.txtTemperatureNight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTemperatureNight.AutoSize = true;
            this.txtTemperatureNight.Name = "txtTemperatureNight";
            this.txtTemperatureNight.TabIndex = 4;
            this.txtTemperatureNight.Text = "Night";
            //
            // txtBoxTemperatureNight
            //
            this.txtBoxTemperatureNight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTemperatureNight.Size = new System.Drawing.Size(60, 20);
            this.txtBoxTemperatureNight.Name = "txtBoxTemperatureNight";
            this.txtBoxTemperatureNight.TabIndex = 5;
            this.txtBoxTemperatureNight.Tag = "LINK_LIGHTCONTROLCFG_TEMPERATURENIGHT";
            //
            // unitTemperatureNight
            //
            this.unitTemperatureNight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitTemperatureNight.AutoSize = true;
            this.unitTemperatureNight.Text = "";
            this.unitTemperatureNight.Name = "unitTemperatureNight";
            this.unitTemperatureNight.TabIndex = 6;
            this.unitTemperatureNight.Tag = "UNIT_LIGHTCONTROLCFG_TEMPERATURENIGHT";
            //
            // txtTemperatureSleep
            //
            this.txtTemperatureSleep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTemperatureSleep.AutoSize = true;
            this.txtTemperatureSleep.Name = "txtTemperatureSleep";
            this.txtTemperatureSleep.TabIndex = 7;
            this.txtTemperatureSleep.Text = "Sleep";
            //
            // txtBoxTemperatureSleep
            //
            this.txtBoxTemperatureSleep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTemperatureSleep.Size = new System.Drawing.Size(60, 20);
            this.txtBoxTemperatureSleep.Name = "txtBoxTemperatureSleep";
            this.txtBoxTemperatureSleep.TabIndex = 8;
            this.txtBoxTemperatureSleep.Tag = "LINK_LIGHTCONTROLCFG_TEMPERATURESLEEP";
            //
            // unitTemperatureSleep
            //
            this.unitTemperatureSleep.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitTemperatureSleep.AutoSize = true;
            this.unitTemperatureSleep.Text = "";
            this.unitTemperatureSleep.Name = "unitTemperatureSleep";
            this.unitTemperatureSleep.TabIndex = 9;
            this.unitTemperatureSleep.Tag = "UNIT_LIGHTCONTROLCFG_TEMPERATURESLEEP";
            //
            // txtThermHysteresis
            //
            this.txtThermHysteresis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtThermHysteresis.AutoSize = true;
            this.txtThermHysteresis.Name = "txtThermHysteresis";
            this.txtThermHysteresis.TabIndex = 10;
            this.txtThermHysteresis.Text = "Hysteresis";
            //
            // txtBoxThermHysteresis
            //
            this.txtBoxThermHysteresis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxThermHysteresis.Size = new System.Drawing.Size(60, 20);
            this.txtBoxThermHysteresis.Name = "txtBoxThermHysteresis";
            this.txtBoxThermHysteresis.TabIndex = 11;
            this.txtBoxThermHysteresis.Tag = "LINK_LIGHTCONTROLCFG_THERMHYSTERESIS";
            //
            // unitThermHysteresis
            //
            this.unitThermHysteresis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitThermHysteresis.AutoSize = true;
            this.unitThermHysteresis.Text = "";
            this.unitThermHysteresis.Name = "unitThermHysteresis";
            this.unitThermHysteresis.TabIndex = 12;
            this.unitThermHysteresis.Tag = "UNIT_LIGHTCONTROLCFG_THERMHYSTERESIS";
            //
            // txtThermSleepMode
            //
            this.txtThermSleepMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtThermSleepMode.AutoSize = true;
            this.txtThermSleepMode.Name = "txtThermSleepMode";
            this.txtThermSleepMode.TabIndex = 13;
            this.txtThermSleepMode.Text = "Sleep mode";
            //
            // cmbThermSleepMode
            //
            this.cmbThermSleepMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbThermSleepMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThermSleepMode.FormattingEnabled = true;
            this.cmbThermSleepMode.Size = new System.Drawing.Size(150, 21);
            this.cmbThermSleepMode.Name = "cmbThermSleepMode";
            this.cmbThermSleepMode.TabIndex = 14;
            this.cmbThermSleepMode.Tag = "LINK_LIGHTCONTROLCFG_THERMSLEEPMODE";
            //
            // txtThermometer1Offset
            //
            this.txtThermometer1Offset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtThermometer1Offset.AutoSize = true;
            this.txtThermometer1Offset.Name = "txtThermometer1Offset";
            this.txtThermometer1Offset.TabIndex = 15;
            this.txtThermometer1Offset.Text = "Offset thermometer 1";
            //
            // txtBoxThermometer1Offset
            //
            this.txtBoxThermometer1Offset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxThermometer1Offset.Size = new System.Drawing.Size(60, 20);
            this.txtBoxThermometer1Offset.Name = "txtBoxThermometer1Offset";
            this.txtBoxThermometer1Offset.TabIndex = 16;
            this.txtBoxThermometer1Offset.Tag = "LINK_LIGHTCONTROLCFG_THERMOMETER01OFFSET";
            //
            // unitThermometer1Offset
            //
            this.unitThermometer1Offset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitThermometer1Offset.AutoSize = true;
            this.unitThermometer1Offset.Text = "";
            this.unitThermometer1Offset.Name = "unitThermometer1Offset";
            this.unitThermometer1Offset.TabIndex = 17;
            this.unitThermometer1Offset.Tag = "UNIT_LIGHTCONTROLCFG_THERMOMETER01OFFSET";
            //
            // txtThermometer2Offset
            //
            this.txtThermometer2Offset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtThermometer2Offset.AutoSize = true;
            this.txtThermometer2Offset.Name = "txtThermometer2Offset";
            this.txtThermometer2Offset.TabIndex = 18;
            this.txtThermometer2Offset.Text = "Offset thermometer 2";
            //
            // txtBoxThermometer2Offset
            //
            this.txtBoxThermometer2Offset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxThermometer2Offset.Size = new System.Drawing.Size(60, 20);
            this.txtBoxThermometer2Offset.Name = "txtBoxThermometer2Offset";
            this.txtBoxThermometer2Offset.TabIndex = 19;
            this.txtBoxThermometer2Offset.Tag = "LINK_LIGHTCONTROLCFG_THERMOMETER02OFFSET";
            //
            // unitThermometer2Offset
            //
            this.unitThermometer2Offset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitThermometer2Offset.AutoSize = true;
            this.unitThermometer2Offset.Text = "";
            this.unitThermometer2Offset.Name = "unitThermometer2Offset";
            this.unitThermometer2Offset.TabIndex = 20;
            this.unitThermometer2Offset.Tag = "UNIT_LIGHTCONTROLCFG_THERMOMETER02OFFSET";
            //
            // txtTempInside
            //
            this.txtTempInside.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTempInside.AutoSize = true;
            this.txtTempInside.Name = "txtTempInside";
            this.txtTempInside.TabIndex = 21;
            this.txtTempInside.Text = "Inside";
            //
            // lblTempInside
            //
            this.lblTempInside.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTempInside.AutoSize = true;
            this.lblTempInside.Text = "-";
            this.lblTempInside.Name = "lblTempInside";
            this.lblTempInside.TabIndex = 22;
            this.lblTempInside.Tag = "STATUS_LIGHTCONTROLACT_TEMPINSIDE";
            //
            // txtTempOutside
            //
            this.txtTempOutside.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTempOutside.AutoSize = true;
            this.txtTempOutside.Name = "txtTempOutside";
            this.txtTempOutside.TabIndex = 23;
            this.txtTempOutside.Text = "Outside";
            //
            // lblTempOutside
            //
            this.lblTempOutside.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTempOutside.AutoSize = true;
            this.lblTempOutside.Text = "-";
            this.lblTempOutside.Name = "lblTempOutside";
            this.lblTempOutside.TabIndex = 24;
            this.lblTempOutside.Tag = "STATUS_LIGHTCONTROLACT_TEMPOUTSIDE";
            //
            // txtHygrometerOn
            //
            this.txtHygrometerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHygrometerOn.AutoSize = true;
            this.txtHygrometerOn.Name = "txtHygrometerOn";
            this.txtHygrometerOn.TabIndex = 25;
            this.txtHygrometerOn.Text = "Humidity on";
            //
            // txtBoxHygrometerOn
            //
            this.txtBoxHygrometerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxHygrometerOn.Size = new System.Drawing.Size(60, 20);
            this.txtBoxHygrometerOn.Name = "txtBoxHygrometerOn";
            this.txtBoxHygrometerOn.TabIndex = 26;
            this.txtBoxHygrometerOn.Tag = "LINK_LIGHTCONTROLCFG_HYGROMETERON";
            //
            // unitHygrometerOn
            //
            this.unitHygrometerOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitHygrometerOn.AutoSize = true;
            this.unitHygrometerOn.Text = "";
            this.unitHygrometerOn.Name = "unitHygrometerOn";
            this.unitHygrometerOn.TabIndex = 27;
            this.unitHygrometerOn.Tag = "UNIT_LIGHTCONTROLCFG_HYGROMETERON";
            //
            // txtHygrometerOff
            //
            this.txtHygrometerOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHygrometerOff.AutoSize = true;
            this.txtHygrometerOff.Name = "txtHygrometerOff";
            this.txtHygrometerOff.TabIndex = 28;
            this.txtHygrometerOff.Text = "Humidity off";
            //
            // txtBoxHygrometerOff
            //
            this.txtBoxHygrometerOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxHygrometerOff.Size = new System.Drawing.Size(60, 20);
            this.txtBoxHygrometerOff.Name = "txtBoxHygrometerOff";
            this.txtBoxHygrometerOff.TabIndex = 29;
            this.txtBoxHygrometerOff.Tag = "LINK_LIGHTCONTROLCFG_HYGROMETEROFF";
            //
            // unitHygrometerOff
            //
            this.unitHygrometerOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitHygrometerOff.AutoSize = true;
            this.unitHygrometerOff.Text = "";
            this.unitHygrometerOff.Name = "unitHygrometerOff";
            this.unitHygrometerOff.TabIndex = 30;
            this.unitHygrometerOff.Tag = "UNIT_LIGHTCONTROLCFG_HYGROMETEROFF";
            //
            // txtHygrometerOffset
            //
            this.txtHygrometerOffset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHygrometerOffset.AutoSize = true;
            this.txtHygrometerOffset.Name = "txtHygrometerOffset";
            this.txtHygrometerOffset.TabIndex = 31;
            this.txtHygrometerOffset.Text = "Offset hygrometer";
            //
            // txtBoxHygrometerOffset
            //
            this.txtBoxHygrometerOffset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxHygrometerOffset.Size = new System.Drawing.Size(60, 20);
            this.txtBoxHygrometerOffset.Name = "txtBoxHygrometerOffset";
            this.txtBoxHygrometerOffset.TabIndex = 32;
            this.txtBoxHygrometerOffset.Tag = "LINK_LIGHTCONTROLCFG_HYGROMETEROFFSET";
            //
            // unitHygrometerOffset
            //
            this.unitHygrometerOffset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitHygrometerOffset.AutoSize = true;
            this.unitHygrometerOffset.Text = "";
            this.unitHygrometerOffset.Name = "unitHygrometerOffset";
            this.unitHygrometerOffset.TabIndex = 33;
            this.unitHygrometerOffset.Tag = "UNIT_LIGHTCONTROLCFG_HYGROMETEROFFSET";
            //
            // txtVentilatorActive
            //
            this.txtVentilatorActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVentilatorActive.AutoSize = true;
            this.txtVentilatorActive.Name = "txtVentilatorActive";
            this.txtVentilatorActive.TabIndex = 34;
            this.txtVentilatorActive.Text = "Ventilator";
            //
            // cmbVentilatorActive
            //
            this.cmbVentilatorActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbVentilatorActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVentilatorActive.FormattingEnabled = true;
            this.cmbVentilatorActive.Size = new System.Drawing.Size(150, 21);
            this.cmbVentilatorActive.Name = "cmbVentilatorActive";
            this.cmbVentilatorActive.TabIndex = 35;
            this.cmbVentilatorActive.Tag = "LINK_LIGHTCONTROLCFG_VENTILATORACTIVE";
            //
            // txtVentUseOutsideTemp
            //
            this.txtVentUseOutsideTemp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVentUseOutsideTemp.AutoSize = true;
            this.txtVentUseOutsideTemp.Name = "txtVentUseOutsideTemp";
            this.txtVentUseOutsideTemp.TabIndex = 36;
            this.txtVentUseOutsideTemp.Text = "Use outside temperature";
            //
            // cmbVentUseOutsideTemp
            //
            this.cmbVentUseOutsideTemp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbVentUseOutsideTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVentUseOutsideTemp.FormattingEnabled = true;
            this.cmbVentUseOutsideTemp.Size = new System.Drawing.Size(150, 21);
            this.cmbVentUseOutsideTemp.Name = "cmbVentUseOutsideTemp";
            this.cmbVentUseOutsideTemp.TabIndex = 37;
            this.cmbVentUseOutsideTemp.Tag = "LINK_LIGHTCONTROLCFG_VENTUSEOUTSIDETEMP";
            //
            // txtDayNightLink
            //
            this.txtDayNightLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDayNightLink.AutoSize = true;
            this.txtDayNightLink.Name = "txtDayNightLink";
            this.txtDayNightLink.TabIndex = 38;
            this.txtDayNightLink.Text = "Day / night link";
            //
            // cmbDayNightLink
            //
            this.cmbDayNightLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbDayNightLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayNightLink.FormattingEnabled = true;
            this.cmbDayNightLink.Size = new System.Drawing.Size(150, 21);
            this.cmbDayNightLink.Name = "cmbDayNightLink";
            this.cmbDayNightLink.TabIndex = 39;
            this.cmbDayNightLink.Tag = "LINK_LIGHTCONTROLCFG_DAYNIGHTLINK";
            //
            // txtOutsideDeviceNr
            //
            this.txtOutsideDeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutsideDeviceNr.AutoSize = true;
            this.txtOutsideDeviceNr.Name = "txtOutsideDeviceNr";
            this.txtOutsideDeviceNr.TabIndex = 40;
            this.txtOutsideDeviceNr.Text = "Outside sensor device nr.";
            //
            // txtBoxOutsideDeviceNr
            //
            this.txtBoxOutsideDeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutsideDeviceNr.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutsideDeviceNr.Name = "txtBoxOutsideDeviceNr";
            this.txtBoxOutsideDeviceNr.TabIndex = 41;
            this.txtBoxOutsideDeviceNr.Tag = "LINK_LIGHTCONTROLCFG_OUTSIDEDEVICENR";
            //
            // tabPageLightswitch2ClimateControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLightswitch2ClimateControl";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblDayNight.ResumeLayout(false);
            this.tblDayNight.PerformLayout();
            this.grpDayNight.ResumeLayout(false);
            this.grpDayNight.PerformLayout();
            this.tblVentilation.ResumeLayout(false);
            this.tblVentilation.PerformLayout();
            this.grpVentilation.ResumeLayout(false);
            this.grpVentilation.PerformLayout();
            this.tblTemperature.ResumeLayout(false);
            this.tblTemperature.PerformLayout();
            this.grpTemperature.ResumeLayout(false);
            this.grpTemperature.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpTemperature;
        private System.Windows.Forms.TableLayoutPanel tblTemperature;
        private System.Windows.Forms.Label txtTemperatureDay;
        private System.Windows.Forms.TextBox txtBoxTemperatureDay;
        private System.Windows.Forms.Label unitTemperatureDay;
        private System.Windows.Forms.Label txtTemperatureNight;
        private System.Windows.Forms.TextBox txtBoxTemperatureNight;
        private System.Windows.Forms.Label unitTemperatureNight;
        private System.Windows.Forms.Label txtTemperatureSleep;
        private System.Windows.Forms.TextBox txtBoxTemperatureSleep;
        private System.Windows.Forms.Label unitTemperatureSleep;
        private System.Windows.Forms.Label txtThermHysteresis;
        private System.Windows.Forms.TextBox txtBoxThermHysteresis;
        private System.Windows.Forms.Label unitThermHysteresis;
        private System.Windows.Forms.Label txtThermSleepMode;
        private System.Windows.Forms.ComboBox cmbThermSleepMode;
        private System.Windows.Forms.Label txtThermometer1Offset;
        private System.Windows.Forms.TextBox txtBoxThermometer1Offset;
        private System.Windows.Forms.Label unitThermometer1Offset;
        private System.Windows.Forms.Label txtThermometer2Offset;
        private System.Windows.Forms.TextBox txtBoxThermometer2Offset;
        private System.Windows.Forms.Label unitThermometer2Offset;
        private System.Windows.Forms.Label txtTempInside;
        private System.Windows.Forms.Label lblTempInside;
        private System.Windows.Forms.Label txtTempOutside;
        private System.Windows.Forms.Label lblTempOutside;
        private System.Windows.Forms.GroupBox grpVentilation;
        private System.Windows.Forms.TableLayoutPanel tblVentilation;
        private System.Windows.Forms.Label txtHygrometerOn;
        private System.Windows.Forms.TextBox txtBoxHygrometerOn;
        private System.Windows.Forms.Label unitHygrometerOn;
        private System.Windows.Forms.Label txtHygrometerOff;
        private System.Windows.Forms.TextBox txtBoxHygrometerOff;
        private System.Windows.Forms.Label unitHygrometerOff;
        private System.Windows.Forms.Label txtHygrometerOffset;
        private System.Windows.Forms.TextBox txtBoxHygrometerOffset;
        private System.Windows.Forms.Label unitHygrometerOffset;
        private System.Windows.Forms.Label txtVentilatorActive;
        private System.Windows.Forms.ComboBox cmbVentilatorActive;
        private System.Windows.Forms.Label txtVentUseOutsideTemp;
        private System.Windows.Forms.ComboBox cmbVentUseOutsideTemp;
        private System.Windows.Forms.GroupBox grpDayNight;
        private System.Windows.Forms.TableLayoutPanel tblDayNight;
        private System.Windows.Forms.Label txtDayNightLink;
        private System.Windows.Forms.ComboBox cmbDayNightLink;
        private System.Windows.Forms.Label txtOutsideDeviceNr;
        private System.Windows.Forms.TextBox txtBoxOutsideDeviceNr;
    }
}
