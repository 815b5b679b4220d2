namespace TelriTor.Devices
{
    using TelriTor.Communication;
    using TelriTor.Data;
    using TelriTor.Devices.Functions;
    using TelriTor.Login;
    using TelriTor.Tabpages.General;
    using TelriTor.Tabpages.Lightswitch2;
    using TelriTor.Tabpages.Standard;
    using static TelriTor.Tabpages.TabDefinition;
    using TelriTor.Tools.Converters;
    using TelriTor.Tools.Types;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;
    using TabDef = Tabpages.TabDefinition.TabDef;

    /// <summary>
    /// LightSwitch2 light control device main class file.
    /// </summary>
    public class LightSwitch2 : GarrevexDevice, IRtcDevice
    {
        #region Variables
        /// <summary>
        /// Private storage of the four outputs.
        /// </summary>
        private Output[] lsOutputs = new Output[4];

        /// <summary>
        /// MinValue means the clock has not been synchronised yet.
        /// </summary>
        private DateTime rtcLastSync = DateTime.MinValue;
        #endregion
        #region Properties
        /// <summary>
        /// This is the identifier the device broadcasts on the network. DeviceId returns it.
        /// </summary>
        public static int DeviceID { get { return 0x4220; } }
        /// <summary>
        /// Gets the device ID of the device.
        /// <para>This number is send by the device when it broadcasts itself in the network.</para>
        /// </summary>
        public override int DeviceId
        {
            get
            {
                // This is the same value as the static DeviceID, so instance and type lookups
                // agree.
                return LightSwitch2.DeviceID;
            }
        }

        /// <summary>
        /// Gets the device type name of the controller.
        /// <para>This is unique name of the device is used in the configuration database.</para>
        /// </summary>
        public override string DeviceType
        {
            get
            {
                // This is the key used to store the device in the configuration database.
                return "LightSwitch2";
            }
        }

        /// <summary>
        /// Gets the general name of the device.
        /// </summary>
        public static string GarrevexName
        {
            get
            {
                return "LightSwitch2";
            }
        }

        /// <summary>
        /// Gets the basic name of the device.
        /// <para>All device will get headers and chapters...</para>
        /// </summary>
        public override string DeviceTypeName
        {
            get
            {
                // The commented name is the same value without the prefix.
                return "DEVICE_GARREVEX_LIGHTSWITCH2"; // LIGHTSWITCH2
            }
        }

        /// <summary>
        /// Gets the name of the link were you can get the device number of the device.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetDeviceNr
        {
            get
            {
                return Links.LINK_LIGHTCONTROLCFG_DEVICENR.ToString();
            }
        }

        /// <summary>
        /// Gets the name of the link were you can get the serial number of the device.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetSerialNr
        {
            get
            {
                return Links.LINK_LIGHTCONTROLCFG_SERIALNR.ToString();
            }
        }

        /// <summary>
        /// Gets the name of the link were you can get the name of the device.
        /// <para>The device name only exists of 12 letters....</para>
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetName
        {
            get
            {
                // The device name is read from part 00. Part 01 holds the rest of the 12
                // characters.
                return Links.LINK_LIGHTCONTROLCFG_NAME___00.ToString();
            }
        }

        /// <summary>
        /// Gets the link where the speed of the CAN bus is stored.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameCanBusSpeed
        {
            get
            {
                return Links.LINK_LIGHTCONTROLCFG_CANBUSSPEED.ToString();
            }
        }

        /// <summary>
        /// Gets the link to set the debug level of the device.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameDebugLevel
        {
            get
            {
                return Links.LINK_LIGHTCONTROLCFG_DEBUGLEVEL.ToString();
            }
        }

        /// <summary>
        /// Gets the output information objects of the light controller.
        /// </summary>
        [XmlIgnore]
        public Output[] LsOutputs
        {
            get
            {
                return this.lsOutputs;
            }
        }

        /// <summary>
        /// Gets or sets the last synchronazation time of the RTC of the device.
        /// </summary>
        [XmlIgnore]
        public DateTime RtcLastSync
        {
            get
            {
                return this.rtcLastSync;
            }

            set
            {
                this.rtcLastSync = value;
            }
        }

        /// <summary>
        /// Gets the name of the link where you can get the time of the device.
        /// </summary>
        [XmlIgnore]
        public virtual string LinkNameGetTime
        {
            get
            {
                // This is the same link that ProcessMessages decodes into a DateTime.
                return Links.LINK_LIGHTCONTROLACT_GETTIME.ToString();
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Standard constructor to call the device constructor.
        /// </summary>
        public LightSwitch2()
        {
            // Startup sequence.
            for (var i = 0; i < 4; i++)
            {
                // Create the output objects.
                this.lsOutputs[i] = new Output(i + 1);
            }
        }
        #endregion

        #region Tabpages of the device
        /// <summary>
        /// To request the the device.
        /// </summary>
        /// <returns>The object will all tab pages the device has.</returns>
        public override List<TabDef> GetTabPages()
        {
            // Create a list of all device tab pages.
            return new List<TabDef>()
            {
                new TabDef(0, typeof(tabPageGeneral), enmLoginLevel.LEVEL1), // General
                new TabDef(1, typeof(tabPageLightswitch2Inputs), enmLoginLevel.LEVEL1), // Inputs
                new TabDef(2, typeof(tabPageLightswitch2Outputs), enmLoginLevel.LEVEL1), // Outputs
                new TabDef(3, typeof(tabPageLightswitch2Presets), enmLoginLevel.LEVEL1), // Presets
                new TabDef(4, typeof(tabPageLightswitch2Sensors), enmLoginLevel.LEVEL1), // Sensors
                new TabDef(5, typeof(tabPageLightswitch2WeekClock), enmLoginLevel.LEVEL1), // Weekclock
                new TabDef(6, typeof(tabPageClock), enmLoginLevel.LEVEL1), // Clock
                new TabDef(7, typeof(tabPageLightswitch2ClimateControl), enmLoginLevel.LEVEL1), // Climate control
                new TabDef(8, typeof(tabPageLightswitch2System), enmLoginLevel.LEVEL1), // System
                new TabDef(9, typeof(tabPageLightswitch2Overview), enmLoginLevel.LEVEL1), // Overview
                new TabDef(10, typeof(tabPageBackup), enmLoginLevel.LEVEL1), // Backup
            };
        }
        #endregion

        #region Conversion functions
        /// <summary>
        /// Gets the unit of the given data type.
        /// <para>This function can be used to override the result of the function in the universal framework and link it to the hardware.</para>
        /// </summary>
        /// <param name="ds">The data setting were you need the unit for.</param>
        /// <returns>A string containing the unit with readable display text.</returns>
        public override string GetUnit(DataSetting ds)
        {
            switch (ds.DataType)
            {
                // Temperature data type.
                case "DTYPE_LS2_TEMP_2D1":
                    // This unit belongs to the same one-byte temperature encoding that
                    // ConvertStringToByteArr writes and ProcessMessages reads back.
                    return "°C";
                default:
                    return base.GetUnit(ds);
            }
        }

        /// <summary>
        /// Converts the data string of the user interface controls to a byte array for storage in the device.
        /// </summary>
        /// <param name="ds">The data setting.</param>
        /// <param name="strValue">The value of the UI control.</param>
        /// <returns>The data to store in the device.</returns>
        public override byte[] ConvertStringToByteArr(DataSetting ds, string strValue)
        {
            byte[] data = null;

            // Do a type dependend solution.
            switch (ds.DataType)
            {
                // Temperature data type.
                case "DTYPE_LS2_TEMP_2D1":
                    // The stored byte is (°C × 10 + 400) / 5, which gives 0.5 °C steps from -40.0
                    // °C (byte 0) to 87.5 °C (byte 255). For example, 21.5 becomes 215, then 615,
                    // then byte 123.
                    try
                    {
                        // Replace the point with a comma.
                        strValue = strValue.Replace('.', ',');

                        // Convert to a double value.
                        double value = DoubleConverter.ToDouble(strValue);

                        // Multiply by 10.
                        value *= 10;

                        // Add 400.
                        value += 400;

                        // Divice by five.
                        value /= 5;

                        // Convert to a byte.
                        data = new byte[1];
                        // The cast truncates toward zero, so input between two 0.5 °C steps is
                        // stored at the lower step for positive results. For example, 21.7 gives
                        // 123.4 and is stored as 123.
                        data[0] = (byte)value;
                    }
                    catch
                    {
                        /* DO NOTHING */
                    }

                    // Null is returned when the text cannot be converted, because the exception is
                    // swallowed above. Callers must treat null as "nothing to store".
                    return data;
                default:
                    return base.ConvertStringToByteArr(ds, strValue);
            }
        }

        /// <summary>
        /// A temperature (with its decimal, e.g. 21.5) is valid when ConvertStringToByteArr can
        /// store it; other values as the base checks them.
        /// </summary>
        public override bool Validate(DataSetting ds, string strValue)
        {
            if (ds != null && ds.DataType == "DTYPE_LS2_TEMP_2D1")
                return strValue != null && ConvertStringToByteArr(ds, strValue) != null;
            return base.Validate(ds, strValue);
        }
        #endregion

        #region Data value functions
        /// <summary>
        /// The settings of the Links enum (see LinkTable): the day, night and sleep temperatures
        /// in the encoding ConvertStringToByteArr and ProcessMessages use, the day/night link with
        /// the options GetOptions adjusts, the four bytes ProcessMessages reads from the
        /// temperature and sensor actions, the sensor types as the modes of the sensor data,
        /// switches as on/off and yes/no, times in seconds and the sleep mode in minutes (as
        /// GETSLEEPMODE shows it).
        /// </summary>
        protected override void loadDataSettings()
        {
            base.loadDataSettings();
            DataSettings.AddRange(DeviceParts.LinkTable.Build(typeof(Links),
                new DeviceParts.LinkTable.Rule("CFG_TEMPERATURE", "DTYPE_LS2_TEMP_2D1"),
                new DeviceParts.LinkTable.Rule("DAYNIGHTLINK", "DTYPE_LS2_DNLINK"),
                new DeviceParts.LinkTable.Rule("SENSOR01TYPE", "DTYPE_LS2_SENSORTYPE"),
                new DeviceParts.LinkTable.Rule("SENSOR02TYPE", "DTYPE_LS2_SENSORTYPE"),
                new DeviceParts.LinkTable.Rule("ACT_TEMP", "DTYPE_VALUE", "VTYPE_ARRAY04"),
                new DeviceParts.LinkTable.Rule("ACT_SENSOR1DATA", "DTYPE_VALUE", "VTYPE_ARRAY04"),
                new DeviceParts.LinkTable.Rule("ACT_SENSOR2DATA", "DTYPE_VALUE", "VTYPE_ARRAY04"),
                new DeviceParts.LinkTable.Rule("VENTILATORACTIVE", "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"),
                new DeviceParts.LinkTable.Rule("VENTUSEOUTSIDETEMP", "DTYPE_BOOL_YESNO", "VTYPE_BOOL"),
                new DeviceParts.LinkTable.Rule("THERMSLEEPMODE", "DTYPE_TIMEMIN_3D0"),
                new DeviceParts.LinkTable.Rule("DRIVETIME", "DTYPE_TIMESEC_5D0"),
                new DeviceParts.LinkTable.Rule("TIMEOUT", "DTYPE_TIMESEC_5D0"),
                new DeviceParts.LinkTable.Rule("SWITCHDELAY", "DTYPE_TIMESEC_3D0"),
                new DeviceParts.LinkTable.Rule("TIMESENDLIGHTSTAT", "DTYPE_TIMESEC_5D0")));
        }

        /// <summary>
        /// To request the maximum for the data type in specific software version of the device.
        /// </summary>
        /// <param name="linkNr">The link number were you need the data setting for.</param>
        /// <returns>The data setting object with as much information as possible.</returns>
        public override DataSetting GetDataSetting(int linkNr)
        {
            // Check the link nummer.
            switch (linkNr)
            {
                // Before firmware 2.0h the input type is capped at 7. Newer firmware keeps the
                // maximum from the base data setting.
                case (int)Links.LINK_LIGHTCONTROLCFG_INPUT01TYPE:
                case (int)Links.LINK_LIGHTCONTROLCFG_INPUT02TYPE:
                case (int)Links.LINK_LIGHTCONTROLCFG_INPUT03TYPE:
                case (int)Links.LINK_LIGHTCONTROLCFG_INPUT04TYPE:
                    // Get the data setting the normal way.
                    DataSetting inputTypes = base.GetDataSetting(linkNr);

                    // Check the software version.
                    if (this.softwareVersion < new SoftwareVersion(2, 0, 'h'))
                    {
                        // Limit to maximum of 7.
                        inputTypes.Max = 7;
                    }

                    return inputTypes;
                // From firmware 2.0j the day/night link accepts values 0 to 6. Older firmware
                // accepts only 0 to 3.
                case (int)Links.LINK_LIGHTCONTROLCFG_DAYNIGHTLINK:
                    DataSetting dnLink = base.GetDataSetting(linkNr);
                    if (this.softwareVersion >= new SoftwareVersion(2, 0, 'j'))
                    {
                        dnLink.Max = 6;
                    }
                    else
                    {
                        dnLink.Max = 3;
                    }

                    return dnLink;
                default:
                    return base.GetDataSetting(linkNr);
            }
        }

        /// <summary>
        /// Gets the available options of the data setting.
        /// </summary>
        /// <param name="ds">The data setting that needs the options.</param>
        /// <returns>Array of string with all options of the data setting.</returns>
        public override string[] GetOptions(DataSetting ds)
        {
            // Create the list.
            List<string> options = new List<string>();

            switch (ds.DataType)
            {
                case "DTYPE_LS2_DNLINK":
                    // The base options are copied into the list first, so the first entry can be
                    // replaced without changing the base array.
                    options.AddRange(base.GetOptions(ds));

                    // Before firmware 2.0j the first day/night option is relabelled as the week
                    // clock. The other options keep their base text.
                    if (this.softwareVersion < new SoftwareVersion(2, 0, 'j'))
                    {
                        options[0] = Translation.Interpreter.GetTranslation("txtWeekClock");
                    }

                    return options.ToArray();
                // The sensor modes as ProcessMessages shows the sensor data: off, °C, V, %.
                case "DTYPE_LS2_SENSORTYPE":
                    return new string[] { Translation.Interpreter.GetTranslation("txtOff"), "°C", "V", "%" };
                default:
                    return base.GetOptions(ds);
            }
        }
        #endregion

        #region Network communication functions

        /// <summary>
        /// Processes the messages of the device.
        /// </summary>
        /// <param name="messages">Array of messages.</param>
        /// <param name="unit">True to get the data with units.</param>
        /// <returns>The data control data object.</returns>
        public override ControlData ProcessMessages(List<GarrevexMessage> messages, bool unit)
        {
            // Check the messages if they are from this device.
            if (checkMessagesDevices(messages))
            {
                // Get the message.
                GarrevexMessage bm = messages[0];

                // Do a link dependend solution.
                switch (bm.Link)
                {
                    // Day, night and sleep temperatures share one single-byte encoding in 0.5 °C
                    // steps.
                    case (int)Links.LINK_LIGHTCONTROLCFG_TEMPERATUREDAY:
                    case (int)Links.LINK_LIGHTCONTROLCFG_TEMPERATURENIGHT:
                    case (int)Links.LINK_LIGHTCONTROLCFG_TEMPERATURESLEEP:
                        // This decodes the inverse of ConvertStringToByteArr: (byte × 5 − 400) /
                        // 10. For example, byte 123 gives 615 − 400 = 215, which is 21.5 °C, and
                        // byte 0 gives -40.0 °C.
                        if (bm.Data.Length >= 1)
                        {
                            // Get the value.
                            int temp = bm.Data[0];

                            // Calculate the real value.
                            double absTemp = (temp * 5) - 400;
                            absTemp /= 10.0;

                            // Set the string value.
                            var str = absTemp.ToString("F1");
                            // The unit suffix is added only on request. DoubleValue always holds
                            // the plain number.
                            if (unit)
                            {
                                str += " °C";
                            }

                            return new ControlData(bm.Data, str)
                            {
                                DoubleValue = absTemp,
                            };
                        }

                        // A message without data gives null instead of a value.
                        return null;

                    case (int)Links.LINK_LIGHTCONTROLNAME_OUTPUT01NAME___00:
                    case (int)Links.LINK_LIGHTCONTROLNAME_OUTPUT01NAME___01:
                    case (int)Links.LINK_LIGHTCONTROLNAME_OUTPUT02NAME___00:
                    case (int)Links.LINK_LIGHTCONTROLNAME_OUTPUT02NAME___01:
                    case (int)Links.LINK_LIGHTCONTROLNAME_OUTPUT03NAME___00:
                    case (int)Links.LINK_LIGHTCONTROLNAME_OUTPUT03NAME___01:
                    case (int)Links.LINK_LIGHTCONTROLNAME_OUTPUT04NAME___00:
                    case (int)Links.LINK_LIGHTCONTROLNAME_OUTPUT04NAME___01:
                        // Each output checks the messages until one claims them as its own name
                        // part. The base processing still runs afterwards, so the generic value is
                        // returned too.
                        foreach (Output oOut in this.lsOutputs)
                        {
                            if (oOut.NameMessage(messages))
                            {
                                break;
                            }
                        }

                        // Call the default funciton.
                        return base.ProcessMessages(messages, unit);
                    case (int)Links.LINK_LIGHTCONTROLACT_SENSOR1DATA:
                    case (int)Links.LINK_LIGHTCONTROLACT_SENSOR2DATA:
                        if (bm.Data != null)
                        {
                            int mode = bm.Data[1];
                            // Byte 1 holds the sensor mode, and bytes 2 and 3 hold a 16-bit value
                            // with the low byte first. For example, bytes 0x67, 0x02 give 615.
                            double temp = (bm.Data[2] + (bm.Data[3] << 8));
                            string strValue = "-";
                            switch (mode)
                            {
                                // Each mode scales the same raw value differently. In mode 1, 615
                                // gives (615 − 400) / 10 = 21.5 °C. In mode 2, 1234 gives 12.34 V.
                                // In mode 3, 455 gives 45.5 %.
                                case 0:
                                    // Off mode.
                                    strValue = Translation.Interpreter.GetTranslation("txtOff");
                                    break;
                                case 1:
                                    // Celcius mode.
                                    temp = ((temp - 400) / 10);
                                    strValue = temp.ToString("F1") + " °C";
                                    break;
                                case 2:
                                    // Volt mode.
                                    temp /= 100;
                                    strValue = temp.ToString("F2") + " V";
                                    break;
                                case 3:
                                    // Hygro mode.
                                    temp /= 10;
                                    strValue = temp.ToString("F1") + " %";
                                    break;
                            }

                            // For mode 0 or an unknown mode, DoubleValue keeps the unscaled raw
                            // number. An unknown mode also shows "-" as text.
                            return new ControlData(bm.Data, strValue)
                            {
                                DoubleValue = temp
                            };
                        }

                        return null;

                    case (int)Links.LINK_LIGHTCONTROLACT_TEMPINSIDE:
                    case (int)Links.LINK_LIGHTCONTROLACT_TEMPOUTSIDE:
                        if (bm.Data != null)
                        {
                            // Get the value.
                            double temp = (bm.Data[2] + (bm.Data[3] << 8));

                            // Calculate the real value.
                            temp = (temp - 400) / 10;

                            // Calculate the string value, only in temperature mode.
                            var str = temp.ToString("F1") + " °C";
                            // Byte 1 must be 1 (temperature mode) for the reading to be shown. Any
                            // other mode shows the disabled text, but DoubleValue is still filled
                            // with the scaled number.
                            if (bm.Data[1] != 1)
                            {
                                str = Translation.Interpreter.GetTranslation("txtDisabled");
                            }

                            return new ControlData(bm.Data)
                            {
                                DoubleValue = temp,
                                StringValue = str,
                            };
                        }

                        return null;

                    case (int)Links.LINK_LIGHTCONTROLACT_GETSLEEPMODE:
                        if (bm.Data.Length >= 1)
                        {
                            int temp = bm.Data[0];
                            var result = temp.ToString();
                            // A sleep value of 0 means sleep mode is off. Any other value is a
                            // count of minutes, shown with the unit only when units are requested.
                            if (temp == 0)
                            {
                                return new ControlData(bm.Data, Translation.Interpreter.GetTranslation("txtDisabled"));
                            }

                            if (unit)
                            {
                                result += " " + Translation.Interpreter.GetTranslation("txtMin").ToLower();
                            }

                            return new ControlData(bm.Data, result);
                        }

                        return null;

                    // The six time bytes are hour, minute, second, packed day byte, month and year
                    // offset. This is the same layout that WriteTime sends.
                    case (int)Links.LINK_LIGHTCONTROLACT_GETTIME:
                        int day = 0;

                        // Initialize date time.
                        DateTime dt = DateTime.Now;

                        ControlData cdDt = new ControlData(bm.Data);

                        // Read the normal way.
                        if (bm.Data.Length >= 6)
                        {
                            // Decode the link.
                            int hour = bm.Data[0], min = bm.Data[1], sec = bm.Data[2];
                            int weekDay = bm.Data[3];
                            // The low 5 bits hold the day of the month (1 to 31). The top 3 bits
                            // hold the weekday, where 0 is Monday and 6 is Sunday.
                            int dayV = weekDay & 0x1F; // 0Bxxx11111
                            int wDay = (weekDay & 0xE0) >> 5; // 0B11100000
                            int month = bm.Data[4];
                            int year = bm.Data[5];
                            // A single byte is always below 2000, so the year byte is always an
                            // offset from 2000. For example, 25 becomes 2025.
                            if (year < 2000)
                            {
                                year += 2000;
                            }

                            // Only if the time is set.
                            if (hour != 255)
                            {
                                try
                                {
                                    // The weekday is taken before the DateTime is built. If the
                                    // date bytes are invalid, the decoded weekday is still shown,
                                    // next to the fallback time.
                                    day = wDay;
                                    dt = new DateTime(year, month, dayV, hour, min, sec);
                                }
                                catch (Exception exp)
                                {
                                    log.Info("Exp while parse RX datetime from LightSwitch2: " + exp);
                                }
                            }
                        }

                        // Store the string pieces/parts.
                        var dayStr = "";
                        dayStr += dt.ToString("HH:mm");
                        dayStr += " ";

                        // Weekday 7 has no name, so only the time is shown. The Trim call below
                        // removes the trailing space.
                        switch (day)
                        {
                            case 0:
                                dayStr += " - " + Translation.Interpreter.GetTranslation("txtMonday");
                                break;
                            case 1:
                                dayStr += " - " + Translation.Interpreter.GetTranslation("txtTuesday");
                                break;
                            case 2:
                                dayStr += " - " + Translation.Interpreter.GetTranslation("txtWednesday");
                                break;
                            case 3:
                                dayStr += " - " + Translation.Interpreter.GetTranslation("txtThursday");
                                break;
                            case 4:
                                dayStr += " - " + Translation.Interpreter.GetTranslation("txtFriday");
                                break;
                            case 5:
                                dayStr += " - " + Translation.Interpreter.GetTranslation("txtSaturday");
                                break;
                            case 6:
                                dayStr += " - " + Translation.Interpreter.GetTranslation("txtSunday");
                                break;
                        }

                        cdDt.StringValue = dayStr.Trim();
                        // ObjectValue carries the DateTime itself, for callers that need more than
                        // the display text.
                        cdDt.ObjectValue = dt;
                        return cdDt;
                    default:
                        // Call the default funciton.
                        return base.ProcessMessages(messages, unit);
                }
            }

            return null;
        }
        #endregion

        #region Reset to factory

        /// <summary>
        /// To request additional factory resets...
        /// </summary>
        /// <param name="resetType">The type of data that needs to be reset.</param>
        public override void ResetToFactory(enmFactoryResetType resetType)
        {
        }

        #endregion


        #region Synchonazation
        /// <summary>
        /// This returns no messages, so a generic synchronisation sends nothing to this device. The
        /// clock is set only through WriteTime.
        /// </summary>
        public List<GarrevexMessage> RtcSyncMessages(DateTime dateTime)
        {
            // No RTC activated so there is no need to give the update messages back.
            return new List<GarrevexMessage>();
        }

        /// <summary>
        /// Writes the current time to the RTC clock.
        /// </summary>
        /// <param name="dateTime">The current time.</param>
        public void WriteTime(DateTime dateTime)
        {
            // Create a GarrevexMessage
            var bm = new GarrevexMessage((int)Links.LINK_GENERALACTION_NETWORKTIME) { Write = true };
            // The message holds six bytes, in the same order ProcessMessages decodes for the
            // get-time link.
            bm.Data = new byte[6];

            // Get the year in long.
            byte year = (byte)(dateTime.Year - 2000);

            // Get the week day.
            int weekDay = (int)dateTime.DayOfWeek;

            // Since Sunday is the last day of the week.
            weekDay--;
            // DayOfWeek counts Sunday as 0. Subtracting 1 turns Monday into 0, and Sunday wraps to
            // 6, which is the device's numbering.
            if (weekDay < 0)
            {
                weekDay = 6;
            }

            // Get the day.
            int day = dateTime.Day;

            // The day of the month goes in bits 0 to 4 and the weekday in bits 5 to 7, matching
            // the decoding in ProcessMessages. For example, Wednesday the 15th gives 15 | (2 << 5)
            // = 79.
            int weekDays = ((day & 0x1F) | ((weekDay & 7) << 5));
            bm.Data[0] = (byte)dateTime.Hour;
            bm.Data[1] = (byte)dateTime.Minute;
            bm.Data[2] = (byte)dateTime.Second;
            bm.Data[3] = (byte)weekDays;
            bm.Data[4] = (byte)dateTime.Month;
            bm.Data[5] = year;

            // Send the message.
            NetworkInterface.Send(bm, false);
        }
        #endregion

        #region Link classes
        /// <summary>
        /// Holds all information and specific functions of one output.
        /// </summary>
        public class Output
        {
            /// <summary>
            /// Storage of the index of the output.
            /// </summary>
            private int index;

            /// <summary>
            /// Holds the name of the output.
            /// </summary>
            private string name;

            /// <summary>
            /// Gets the index of the output.
            /// </summary>
            public int Index
            {
                get
                {
                    return this.index;
                }
            }

            /// <summary>
            /// Gets the name of the output.
            /// </summary>
            public string Name
            {
                get
                {
                    return this.name;
                }
            }

            /// <summary>
            /// All messages containing the name of the output.
            /// </summary>
            private List<GarrevexMessage> nameMessages = new List<GarrevexMessage>();

            /// <summary>
            /// Initializes a new instance of the <see cref="Output"/> class.
            /// </summary>
            /// <param name="index">The index of this output.</param>
            public Output(int index)
            {
                // The index is 1-based, as set by the LightSwitch2 constructor.
                this.index = index;
            }

            /// <summary>
            /// Function that checks the device for network messages.
            /// </summary>
            /// <param name="messages">The messages that needs to be scanned.</param>
            /// <returns>True if the output name is done.</returns>
            public bool NameMessage(List<GarrevexMessage> messages)
            {
                // This returns false at the first message that is not for this output. An empty
                // list returns true.
                foreach (GarrevexMessage bm in messages)
                {
                    // Each matching message is also stored as a name part on the way.
                    if (!this.NameMessage(bm))
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Processes the network message.
            /// </summary>
            /// <param name="bm">The network message that needs to be scanned.</param>
            /// <returns>True if the output name is done.</returns>
            public bool NameMessage(GarrevexMessage bm)
            {
                var linkName = "LINK_LIGHTCONTROLNAME_OUTPUT";

                // The output number is taken from the link name, not from the link number.
                // Renaming the OUTPUTxxNAME___yy enum members would break this matching.
                if (bm.LinkName.StartsWith(linkName))
                {
                    // Get the name number from the link.
                    string nameNr = bm.LinkName.Substring(bm.LinkName.IndexOf('0'), 2);

                    // Check the number of that with this output.
                    if (int.Parse(nameNr) == this.index)
                    {
                        // Get the id number from the link name.
                        string id = bm.LinkName.Substring(bm.LinkName.Length - 2);

                        // Add this message.
                        int idNr = int.Parse(id);
                        // Two slots are kept, one per name part, so each part can arrive in any
                        // order. A repeated part overwrites its slot.
                        while (this.nameMessages.Count < 2)
                        {
                            this.nameMessages.Add(null);
                        }

                        this.nameMessages[idNr] = bm;

                        // Check we have one message of each type in the list.
                        bool complete = true;
                        // The name is rebuilt only once both parts have been received. After that,
                        // each new part rebuilds it again.
                        foreach (GarrevexMessage list in this.nameMessages)
                        {
                            if (list == null)
                            {
                                complete = false;
                                break;
                            }
                        }

                        // All messages done.
                        if (complete)
                        {
                            // Set the name
                            string newName = "";
                            // The parts are joined in slot order, part 00 first, whatever order
                            // they arrived in.
                            foreach (GarrevexMessage m in this.nameMessages)
                            {
                                newName += Encoding.ASCII.GetString(m.Data);
                            }

                            // Remove any 0x00 value
                            this.name = newName.Replace((char)0x00, (char)0x20);

                            // Trim the spaces.
                            this.name = this.name.Trim();
                        }

                        // True means the message belonged to this output, even if the name is not
                        // complete yet.
                        return true;
                    }
                }

                // Did not yet detect this output name.
                return false;
            }
        }

        /// <summary>
        /// Gives an text/description of the specific error number of the device.
        /// </summary>
        public enum DeviceErrors
        {
            /// <summary>
            /// The numbers are the device's error indices. The DEVICEERRORS1 and DEVICEERRORS2
            /// links carry them as bit positions.
            /// </summary>
            ERROR_LIGHTCONTROL_NONE = 0,
            ERROR_LIGHTCONTROL_EEPROMADR = 1,
            ERROR_LIGHTCONTROL_EEPROMADR0 = 2,
            ERROR_LIGHTCONTROL_EEPROMRW = 3,
            ERROR_LIGHTCONTROL_EEPROMBASE = 4,
            ERROR_LIGHTCONTROL_CANBUSHALT = 5,
            ERROR_LIGHTCONTROL_CANRECEIVEBUFFER = 6,
            ERROR_LIGHTCONTROL_CANRXMBOXORE = 7,
            ERROR_LIGHTCONTROL_CANTRANSMITBUFFER = 8,
            ERROR_LIGHTCONTROL_RTCCOMM = 9,
            ERROR_LIGHTCONTROL_RTCNEW = 10,
            ERROR_LIGHTCONTROL_UART7RXDATA = 11,
            ERROR_LIGHTCONTROL_UART7RXFIFO = 12,
            ERROR_LIGHTCONTROL_UART7TXFIFO = 13,
            ERROR_LIGHTCONTROL_UART1RXFIFO = 14,
            ERROR_LIGHTCONTROL_UART1TXFIFO = 15,
            ERROR_LIGHTCONTROL_CONFIG = 16,
            ERROR_LIGHTCONTROL_CONFIGBASE = 17,
            ERROR_LIGHTCONTROL_CONFIGPROTECT = 18,
            ERROR_LIGHTCONTROL_MAINPOWER = 19,
            ERROR_LIGHTCONTROL_FIRSTBOOT = 20,
            ERROR_LIGHTCONTROL_INPUTACTIVE = 21,
            ERROR_LIGHTCONTROL_SWVERSION = 22,
            ERROR_LIGHTCONTROL_NOCOMMUNICATION = 23,
            ERROR_LIGHTCONTROL_TIMER16HANDLER = 24,
            ERROR_LIGHTCONTROL_DOUBLEDEVICENRCTRL = 25,
            ERROR_LIGHTCONTROL_DOUBLEDEVICENRDISP = 26,
            ERROR_LIGHTCONTROL_RESERVED33 = 27,
            ERROR_LIGHTCONTROL_RESERVED32 = 28,
            ERROR_LIGHTCONTROL_RESERVED31 = 29,
            ERROR_LIGHTCONTROL_RESERVED30 = 30,
            ERROR_LIGHTCONTROL_RESERVED29 = 31,
            ERROR_LIGHTCONTROL_RESERVED28 = 32,
            ERROR_LIGHTCONTROL_RESERVED27 = 33,
            ERROR_LIGHTCONTROL_RESERVED26 = 34,
            ERROR_LIGHTCONTROL_RESERVED25 = 35,
            ERROR_LIGHTCONTROL_RESERVED24 = 36,
            ERROR_LIGHTCONTROL_RESERVED23 = 37,
            ERROR_LIGHTCONTROL_RESERVED22 = 38,
            ERROR_LIGHTCONTROL_RESERVED21 = 39,
            ERROR_LIGHTCONTROL_RESERVED20 = 40,
            ERROR_LIGHTCONTROL_RESERVED19 = 41,
            ERROR_LIGHTCONTROL_RESERVED18 = 42,
            ERROR_LIGHTCONTROL_RESERVED17 = 43,
            ERROR_LIGHTCONTROL_RESERVED16 = 44,
            ERROR_LIGHTCONTROL_RESERVED15 = 45,
            ERROR_LIGHTCONTROL_RESERVED14 = 46,
            ERROR_LIGHTCONTROL_RESERVED13 = 47,
            ERROR_LIGHTCONTROL_RESERVED12 = 48,
            ERROR_LIGHTCONTROL_RESERVED11 = 49,
            ERROR_LIGHTCONTROL_RESERVED10 = 50,
            ERROR_LIGHTCONTROL_RESERVED09 = 51,
            ERROR_LIGHTCONTROL_RESERVED08 = 52,
            ERROR_LIGHTCONTROL_RESERVED07 = 53,
            ERROR_LIGHTCONTROL_RESERVED06 = 54,
            ERROR_LIGHTCONTROL_RESERVED05 = 55,
            ERROR_LIGHTCONTROL_RESERVED04 = 56,
            ERROR_LIGHTCONTROL_RESERVED03 = 57,
            ERROR_LIGHTCONTROL_RESERVED02 = 58,
            ERROR_LIGHTCONTROL_RESERVED01 = 59,
            ERROR_LIGHTCONTROL_RESERVED00 = 60,
        }


        /// <summary>
        /// All links of the Lightswitch 2 device.
        /// </summary>
        public enum Links
        {
            /// <summary>
            /// Enum values are the link numbers on the bus. The member names of the name links are
            /// also parsed as text by Output.NameMessage.
            /// </summary>
            LINK_GENERALACTION_NETWORKTIME = 0x0CCC,

            //LightControl Link Configurations
            LINK_LIGHTCONTROLCFG_DEVICEID = 0x3000,                     // LinkID
            LINK_LIGHTCONTROLCFG_DEVICENR = 0x3002,                     // Device Number
            LINK_LIGHTCONTROLCFG_NAME___00 = 0x3004,                    // 12 character name Part 1
            LINK_LIGHTCONTROLCFG_NAME___01 = 0x300A,                    // 12 character name Part 2
            LINK_LIGHTCONTROLCFG_SERIALNR = 0x3010,                     // Serial Number
            LINK_LIGHTCONTROLCFG_DEBUGLEVEL = 0x3014,                 // Debug Level
            LINK_LIGHTCONTROLCFG_FIRMWAREVERSION0 = 0x3015,           // Firmware Version, Major Release Number
            LINK_LIGHTCONTROLCFG_FIRMWAREVERSION1 = 0x3016,     // Firmware Version, Minor Release Number
            LINK_LIGHTCONTROLCFG_CANBUSSPEED = 0x3017, // CAN Bus Speed
            LINK_LIGHTCONTROLCFG_CHRESERVED18 = 0x3018,           // Reserved 18
            LINK_LIGHTCONTROLCFG_CHRESERVED19 = 0x3019,           // Reserved 19
            LINK_LIGHTCONTROLCFG_CHRESERVED1A = 0x301A,           // Reserved 1A
            LINK_LIGHTCONTROLCFG_CHRESERVED1B = 0x301B,           // Reserved 1B
            LINK_LIGHTCONTROLCFG_CHRESERVED1C = 0x301C,           // Reserved 1C
            LINK_LIGHTCONTROLCFG_CHRESERVED1D = 0x301D,           // Reserved 1D
            LINK_LIGHTCONTROLCFG_CHRESERVED1E = 0x301E,           // Reserved 1E
            LINK_LIGHTCONTROLCFG_CHRESERVED1F = 0x301F,           // Reserved 1F
            LINK_LIGHTCONTROLCFG_INPUT01TYPE = 0x3020,  // Input 01 Type
            LINK_LIGHTCONTROLCFG_INPUT02TYPE = 0x3021,  // Input 02 Type
            LINK_LIGHTCONTROLCFG_INPUT03TYPE = 0x3022,  // Input 03 Type
            LINK_LIGHTCONTROLCFG_INPUT04TYPE = 0x3023,  // Input 04 Type
            LINK_LIGHTCONTROLCFG_CHRESERVED24 = 0x3024,           // Reserved 24
            LINK_LIGHTCONTROLCFG_PRESET01TYPE = 0x3025,       // Preset 01 Type
            LINK_LIGHTCONTROLCFG_PRESET02TYPE = 0x3026,       // Preset 02 Type
            LINK_LIGHTCONTROLCFG_PRESET03TYPE = 0x3027,       // Preset 03 Type
            LINK_LIGHTCONTROLCFG_CHRESERVED28 = 0x3028,           // Reserved Preset X4 
            LINK_LIGHTCONTROLCFG_CHRESERVED29 = 0x3029,           // Reserved Preset X5 
            LINK_LIGHTCONTROLCFG_CHRESERVED2A = 0x302A,           // Reserved 2A
            LINK_LIGHTCONTROLCFG_CHRESERVED2B = 0x302B,           // Reserved 2B
            LINK_LIGHTCONTROLCFG_CHRESERVED2C = 0x302C,           // Reserved OUTPUT X4 target
            LINK_LIGHTCONTROLCFG_CHRESERVED2D = 0x302D,           // Reserved OUTPUT X5 target
            LINK_LIGHTCONTROLCFG_CHRESERVED2E = 0x302E,           // Reserved 2E
            LINK_LIGHTCONTROLCFG_CHRESERVED2F = 0x302F,           // Reserved 2F
            LINK_LIGHTCONTROLCFG_OUTPUT01TYPE = 0x3030, // Output 01 Type
            LINK_LIGHTCONTROLCFG_OUTPUT02TYPE = 0x3031, // Output 02 Type
            LINK_LIGHTCONTROLCFG_OUTPUT03TYPE = 0x3032, // Output 03 Type
            LINK_LIGHTCONTROLCFG_OUTPUT04TYPE = 0x3033, // Output 04 Type
            LINK_LIGHTCONTROLCFG_CHRESERVED34 = 0x3034,           // Reserved 34
            LINK_LIGHTCONTROLCFG_CHRESERVED35 = 0x3035,           // Reserved 35
            LINK_LIGHTCONTROLCFG_CHRESERVED36 = 0x3036,           // Reserved 36
            LINK_LIGHTCONTROLCFG_CHRESERVED37 = 0x3037,           // Reserved 37
            LINK_LIGHTCONTROLCFG_CHRESERVED38 = 0x3038,           // Reserved 38
            LINK_LIGHTCONTROLCFG_CHRESERVED39 = 0x3039,           // Reserved 39
            LINK_LIGHTCONTROLCFG_CHRESERVED3A = 0x303A,           // Reserved 3A
            LINK_LIGHTCONTROLCFG_CHRESERVED3B = 0x303B,           // Reserved 3B
            LINK_LIGHTCONTROLCFG_CHRESERVED3C = 0x303C,           // Reserved 3C
            LINK_LIGHTCONTROLCFG_CHRESERVED3D = 0x303D,           // Reserved 3D
            LINK_LIGHTCONTROLCFG_CHRESERVED3E = 0x303E,           // Reserved 3E
            LINK_LIGHTCONTROLCFG_CHRESERVED3F = 0x303F,           // Reserved 3F
            LINK_LIGHTCONTROLCFG_OUTPUT01LINK = 0x3040, // Output 01 Link
            LINK_LIGHTCONTROLCFG_OUTPUT02LINK = 0x3041, // Output 02 Link
            LINK_LIGHTCONTROLCFG_OUTPUT03LINK = 0x3042, // Output 03 Link
            LINK_LIGHTCONTROLCFG_OUTPUT04LINK = 0x3043, // Output 04 Link
            LINK_LIGHTCONTROLCFG_CHRESERVED44 = 0x3044,           // Reserved 44
            LINK_LIGHTCONTROLCFG_CHRESERVED45 = 0x3045,           // Reserved 45
            LINK_LIGHTCONTROLCFG_CHRESERVED46 = 0x3046,           // Reserved 46
            LINK_LIGHTCONTROLCFG_CHRESERVED47 = 0x3047,           // Reserved 47
            LINK_LIGHTCONTROLCFG_CHRESERVED48 = 0x3048,           // Reserved 48
            LINK_LIGHTCONTROLCFG_CHRESERVED49 = 0x3049,           // Reserved 49
            LINK_LIGHTCONTROLCFG_CHRESERVED4A = 0x304A,           // Reserved 4A
            LINK_LIGHTCONTROLCFG_CHRESERVED4B = 0x304B,           // Reserved 4B
            LINK_LIGHTCONTROLCFG_CHRESERVED4C = 0x304C,           // Reserved 4C
            LINK_LIGHTCONTROLCFG_CHRESERVED4D = 0x304D,           // Reserved 4D
            LINK_LIGHTCONTROLCFG_CHRESERVED4E = 0x304E,           // Reserved 4E
            LINK_LIGHTCONTROLCFG_CHRESERVED4F = 0x304F,           // Reserved 4F
            LINK_LIGHTCONTROLCFG_SENSOR01TYPE = 0x3050,    // Sensor 01 Type
            LINK_LIGHTCONTROLCFG_SENSOR02TYPE = 0x3051,    // Sensor 02 Type
            LINK_LIGHTCONTROLCFG_CHRESERVED52 = 0x3052,           // Reserved 52
            LINK_LIGHTCONTROLCFG_CHRESERVED53 = 0x3053,           // Reserved 53
            LINK_LIGHTCONTROLCFG_CHRESERVED54 = 0x3054,           // Reserved 54
            LINK_LIGHTCONTROLCFG_CHRESERVED55 = 0x3055,           // Reserved 55
            LINK_LIGHTCONTROLCFG_CHRESERVED56 = 0x3056,           // Reserved 56
            LINK_LIGHTCONTROLCFG_CHRESERVED57 = 0x3057,           // Reserved 57
            LINK_LIGHTCONTROLCFG_TEMPERATUREDAY = 0x3058,                                // Temperature Day
            LINK_LIGHTCONTROLCFG_TEMPERATURENIGHT = 0x3059,                              // Temperature Night
            LINK_LIGHTCONTROLCFG_TEMPERATURESLEEP = 0x305A,                              // Temperature Sleep
            LINK_LIGHTCONTROLCFG_CHRESERVED5B = 0x305B,           // Reserved 5B
            LINK_LIGHTCONTROLCFG_CHRESERVED5C = 0x305C,           // Reserved 5C
            LINK_LIGHTCONTROLCFG_CHRESERVED5D = 0x305D,           // Reserved 5D
            LINK_LIGHTCONTROLCFG_CHRESERVED5E = 0x305E,           // Reserved 5E
            LINK_LIGHTCONTROLCFG_CHRESERVED5F = 0x305F,           // Reserved 5F
            LINK_LIGHTCONTROLCFG_THERMHYSTERESIS = 0x3060,       // Hysteresis
            LINK_LIGHTCONTROLCFG_THERMSLEEPMODE = 0x3061,        // Sleep Mode Time-Out
            LINK_LIGHTCONTROLCFG_HYGROMETERON = 0x3062,                                  // Hygrometer On Switch Point
            LINK_LIGHTCONTROLCFG_HYGROMETEROFF = 0x3063,                                 // Hygrometer Off Switch Point
            LINK_LIGHTCONTROLCFG_CHRESERVED64 = 0x3064,           // Reserved 64
            LINK_LIGHTCONTROLCFG_CHRESERVED65 = 0x3065,           // Reserved 65
            LINK_LIGHTCONTROLCFG_CHRESERVED66 = 0x3066,           // Reserved 66
            LINK_LIGHTCONTROLCFG_CHRESERVED67 = 0x3067,           // Reserved 67
            LINK_LIGHTCONTROLCFG_VENTILATORACTIVE = 0x3068,       // Ventilator system
            LINK_LIGHTCONTROLCFG_DAYNIGHTLINK = 0x3069, // Day night link mode
            LINK_LIGHTCONTROLCFG_GENERALSWITCHDELAY = 0x306A, // General switch delay
            LINK_LIGHTCONTROLCFG_VENTUSEOUTSIDETEMP = 0x306B,              // Use outsite temp
            LINK_LIGHTCONTROLCFG_CHRESERVED6C = 0x306C,           // Reserved 6C
            LINK_LIGHTCONTROLCFG_CHRESERVED6D = 0x306D,           // Reserved 6D
            LINK_LIGHTCONTROLCFG_CHRESERVED6E = 0x306E,           // Reserved 6E
            LINK_LIGHTCONTROLCFG_CHRESERVED6F = 0x306F,           // Reserved 6F
            LINK_LIGHTCONTROLCFG_PRESETENABLE0 = 0x3070,                                 // Enable inputs bits 0 to 5 / virtual preset bits 6 and 7
            LINK_LIGHTCONTROLCFG_PRESETENABLE1 = 0x3071,                                 // Enable presets bits 0 - 1 / output bits 2 - 7
            LINK_LIGHTCONTROLCFG_PRESETENABLE2 = 0x3072,                                 // Enable - Reserved bit 0 /  day timer bits 1 - 3 / night timer bits 4 -6  / sleep timer bit 7
            LINK_LIGHTCONTROLCFG_PRESETENABLE3 = 0x3073,                                 // Enable - Reserved bit 0 / climate control bits 1 - 7
            LINK_LIGHTCONTROLCFG_PRESETDISABLE0 = 0x3074,                                // Disable inputs bits 0 to 5 / virtual preset bits 6 and 7
            LINK_LIGHTCONTROLCFG_PRESETDISABLE1 = 0x3075,                                // Disable presets bits 0 - 1 / output bits 2 - 7
            LINK_LIGHTCONTROLCFG_PRESETDISABLE2 = 0x3076,                                // Disable - Reserved bit 0 /  day timer bits 1 - 3 / night timer bits 4 -6  / sleep timer bit 7
            LINK_LIGHTCONTROLCFG_PRESETDISABLE3 = 0x3077,                                // Disable - Reserved bit 0 / climate control bits 1 - 7
            LINK_LIGHTCONTROLCFG_EXTDEVOUTPUTTIMEOUT = 0x3078,    // External device output timeout
            LINK_LIGHTCONTROLCFG_EXTDEVPRESETTIMEOUT = 0x3079,    // External device preset timeout
            LINK_LIGHTCONTROLCFG_EXTDEVBROADCASTTIMEOUT = 0x307A, // External device broadcast timeout
            LINK_LIGHTCONTROLCFG_CHRESERVED7B = 0x307B,           // Reserved 7B
            LINK_LIGHTCONTROLCFG_CHRESERVED7C = 0x307C,           // Reserved 7C
            LINK_LIGHTCONTROLCFG_CHRESERVED7D = 0x307D,           // Reserved 7D
            LINK_LIGHTCONTROLCFG_CHRESERVED7E = 0x307E,           // Reserved 7E
            LINK_LIGHTCONTROLCFG_CHRESERVED7F = 0x307F,           // Reserved 7F
            LINK_LIGHTCONTROLCFG_CHRESERVED80 = 0x3080,           // Reserved 80
            LINK_LIGHTCONTROLCFG_WEEKCLOCK01_ENABLE = 0x3081, // Week clock 01 enable output bits
            LINK_LIGHTCONTROLCFG_WEEKCLOCK02_ENABLE = 0x3082, // Week clock 02 enable output bits
            LINK_LIGHTCONTROLCFG_WEEKCLOCK03_ENABLE = 0x3083, // Week clock 03 enable output bits
            LINK_LIGHTCONTROLCFG_CHRESERVED84 = 0x3084,           // Reserved 84
            LINK_LIGHTCONTROLCFG_WEEKCLOCK01_DISABLE = 0x3085,        // Week clock 01 disable output bits
            LINK_LIGHTCONTROLCFG_WEEKCLOCK02_DISABLE = 0x3086,        // Week clock 02 disable output bits
            LINK_LIGHTCONTROLCFG_WEEKCLOCK03_DISABLE = 0x3087,        // Week clock 03 disable output bits
            LINK_LIGHTCONTROLCFG_CHRESERVED88 = 0x3088,           // Reserved Week Timer 11
            LINK_LIGHTCONTROLCFG_CHRESERVED89 = 0x3089,           // Reserved Week Timer 12
            LINK_LIGHTCONTROLCFG_CHRESERVED8A = 0x308A,           // Reserved 8A
            LINK_LIGHTCONTROLCFG_CHRESERVED8B = 0x308B,           // Reserved 8B
            LINK_LIGHTCONTROLCFG_CHRESERVED8C = 0x308C,           // Reserved 8C Month
            LINK_LIGHTCONTROLCFG_CHRESERVED8D = 0x308D,           // Reserved 8D
            LINK_LIGHTCONTROLCFG_CHRESERVED8E = 0x308E,           // Reserved 8E
            LINK_LIGHTCONTROLCFG_CHRESERVED8F = 0x308F,           // Reserved 8F
            LINK_LIGHTCONTROLCFG_OUTPUT01DEVICENR = 0x3090,      // Output 01 Device Number
            LINK_LIGHTCONTROLCFG_OUTPUT02DEVICENR = 0x3092,      // Output 02 Device Number
            LINK_LIGHTCONTROLCFG_OUTPUT03DEVICENR = 0x3094,      // Output 03 Device Number
            LINK_LIGHTCONTROLCFG_OUTPUT04DEVICENR = 0x3096,      // Output 04 Device Number
            LINK_LIGHTCONTROLCFG_UIRESERVED98 = 0x3098,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVED9A = 0x309A,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVED9C = 0x309C,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVED9E = 0x309E,               // UI Reserved
            LINK_LIGHTCONTROLCFG_OUTSIDEDEVICENR = 0x30A0,             // Outside device number
            LINK_LIGHTCONTROLCFG_UIRESERVEDA2 = 0x30A2,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDA4 = 0x30A4,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDA6 = 0x30A6,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDA8 = 0x30A8,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDAA = 0x30AA,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDAC = 0x30AC,               // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDAE = 0x30AE,               // UI Reserved
            LINK_LIGHTCONTROLCFG_DRIVETIME01 = 0x30B0,        // Drive time 01
            LINK_LIGHTCONTROLCFG_DRIVETIME02 = 0x30B2,        // Drive time 02
            LINK_LIGHTCONTROLCFG_DRIVETIME03 = 0x30B4,        // Drive time 03
            LINK_LIGHTCONTROLCFG_DRIVETIME04 = 0x30B6,        // Drive time 04
            LINK_LIGHTCONTROLCFG_PRESETONTIMEOUT01 = 0x30B8,  // Preset ON timeout 01
            LINK_LIGHTCONTROLCFG_PRESETONTIMEOUT02 = 0x30BA,  // Preset ON timeout 02
            LINK_LIGHTCONTROLCFG_PRESETONTIMEOUT03 = 0x30BC,  // Preset ON timeout 03
            LINK_LIGHTCONTROLCFG_PRESETONTIMEOUT04 = 0x30BE,  // Preset ON timeout 04
            LINK_LIGHTCONTROLCFG_SENSOR01LEVELOFF = 0x30C0,  // Analog Sensor 01 Level Off
            LINK_LIGHTCONTROLCFG_SENSOR01LEVELON = 0x30C2,  // Analog Sensor 01 Level On
            LINK_LIGHTCONTROLCFG_SENSOR02LEVELOFF = 0x30C4,  // Analog Sensor 02 Level Off
            LINK_LIGHTCONTROLCFG_SENSOR02LEVELON = 0x30C6,  // Analog Sensor 02 Level On
            LINK_LIGHTCONTROLCFG_UIRESERVEDC8 = 0x30C8,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDCA = 0x30CA,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDCC = 0x30CC,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDCE = 0x30CE,  // UI Reserved
            LINK_LIGHTCONTROLCFG_TIMESENDLIGHTSTATFAST = 0x30D0,  // Light Status fast time
            LINK_LIGHTCONTROLCFG_TIMESENDLIGHTSTATSLOW = 0x30D2,  // Light Status slow time
            LINK_LIGHTCONTROLCFG_UIRESERVEDD4 = 0x30D4,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDD6 = 0x30D6,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDD8 = 0x30D8,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDDA = 0x30DA,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDDC = 0x30DC,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDDE = 0x30DE,  // UI Reserved
            LINK_LIGHTCONTROLCFG_THERMOMETER01OFFSET = 0x30E0,       // Thermometer 01 offset
            LINK_LIGHTCONTROLCFG_THERMOMETER02OFFSET = 0x30E2,       // Thermometer 02 offset
            LINK_LIGHTCONTROLCFG_VOLTAGESENSOR01OFFSET = 0x30E4,     // Voltage Sensor 01 Offset
            LINK_LIGHTCONTROLCFG_VOLTAGESENSOR02OFFSET = 0x30E6,     // Voltage Sensor 02 Offset
            LINK_LIGHTCONTROLCFG_HYGROMETEROFFSET = 0x30E8,  // Hygrometer Offset
            LINK_LIGHTCONTROLCFG_UIRESERVEDEA = 0x30EA,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDEC = 0x30EC,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDEE = 0x30EE,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDF0 = 0x30F0,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDF2 = 0x30F2,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDF4 = 0x30F4,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDF6 = 0x30F6,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDF8 = 0x30F8,  // UI Reserved
            LINK_LIGHTCONTROLCFG_UIRESERVEDFA = 0x30FA,  // UI Reserved
            LINK_LIGHTCONTROLCFG_CHECKSUM = 0x30FC,  // Checksum

            //LightControl Link NameConfigurations
            LINK_LIGHTCONTROLNAME_DEVICEID = 0x3400,
            /// <summary>
            /// The two name parts of each output are 6 apart.
            /// </summary>
            LINK_LIGHTCONTROLNAME_OUTPUT01NAME___00 = 0x3402,
            LINK_LIGHTCONTROLNAME_OUTPUT01NAME___01 = 0x3408,
            LINK_LIGHTCONTROLNAME_OUTPUT02NAME___00 = 0x340E,
            LINK_LIGHTCONTROLNAME_OUTPUT02NAME___01 = 0x3414,
            LINK_LIGHTCONTROLNAME_OUTPUT03NAME___00 = 0x341A,
            LINK_LIGHTCONTROLNAME_OUTPUT03NAME___01 = 0x3420,
            LINK_LIGHTCONTROLNAME_OUTPUT04NAME___00 = 0x3426,
            LINK_LIGHTCONTROLNAME_OUTPUT04NAME___01 = 0x342C,
            LINK_LIGHTCONTROLNAME_PRESET01NAME___00 = 0x3432,
            LINK_LIGHTCONTROLNAME_PRESET01NAME___01 = 0x3438,
            LINK_LIGHTCONTROLNAME_PRESET02NAME___00 = 0x343E,
            LINK_LIGHTCONTROLNAME_PRESET02NAME___01 = 0x3444,
            LINK_LIGHTCONTROLNAME_PRESET03NAME___00 = 0x344A,
            LINK_LIGHTCONTROLNAME_PRESET03NAME___01 = 0x3450,
            LINK_LIGHTCONTROLNAME_RESERVED00NAME___00 = 0x3456,
            LINK_LIGHTCONTROLNAME_RESERVED00NAME___01 = 0x345C,
            LINK_LIGHTCONTROLNAME_RESERVED01NAME___00 = 0x3462,
            LINK_LIGHTCONTROLNAME_RESERVED01NAME___01 = 0x3468,
            LINK_LIGHTCONTROLNAME_RESERVED02NAME___00 = 0x346E,
            LINK_LIGHTCONTROLNAME_RESERVED02NAME___01 = 0x3474,
            LINK_LIGHTCONTROLNAME_RESERVED03NAME___00 = 0x347A,
            LINK_LIGHTCONTROLNAME_RESERVED03NAME___01 = 0x3480,
            LINK_LIGHTCONTROLNAME_RESERVED04NAME___00 = 0x3486,
            LINK_LIGHTCONTROLNAME_RESERVED04NAME___01 = 0x348C,
            LINK_LIGHTCONTROLNAME_RESERVED05NAME___00 = 0x3492,
            LINK_LIGHTCONTROLNAME_RESERVED05NAME___01 = 0x3498,
            LINK_LIGHTCONTROLNAME_RESERVED06NAME___00 = 0x349E,
            LINK_LIGHTCONTROLNAME_RESERVED06NAME___01 = 0x34A4,
            LINK_LIGHTCONTROLNAME_RESERVED07NAME___00 = 0x34AA,
            LINK_LIGHTCONTROLNAME_RESERVED07NAME___01 = 0x34B0,
            LINK_LIGHTCONTROLNAME_RESERVED08NAME___00 = 0x34B6,
            LINK_LIGHTCONTROLNAME_RESERVED08NAME___01 = 0x34BC,
            LINK_LIGHTCONTROLNAME_CHECKSUM = 0x34C2,

            //LightControl Link weekclock Configurations
            LINK_LIGHTCONTROLTIME00_DEVICEID = 0x3600,
            LINK_LIGHTCONTROLTIME00_UIRESERVED02 = 0x3602,
            LINK_LIGHTCONTROLTIME00_MONDAY = 0x3604, // Monday.
            LINK_LIGHTCONTROLTIME00_TUESDAY = 0x360A,// Tuesday.
            LINK_LIGHTCONTROLTIME00_WEDNESDAY	= 0x3610,// Wednesday.
            LINK_LIGHTCONTROLTIME00_THURSDAY = 0x3616,// Thurday.
            LINK_LIGHTCONTROLTIME00_FRIDAY = 0x361C,// Friday.
            LINK_LIGHTCONTROLTIME00_SATURDAY = 0x3622,// Saturday.
            LINK_LIGHTCONTROLTIME00_SUNDAY = 0x3628,// Sunday.
            LINK_LIGHTCONTROLTIME00_CHECKSUM = 0x362E,
            LINK_LIGHTCONTROLTIME01_DEVICEID = 0x3500,
            LINK_LIGHTCONTROLTIME01_UIRESERVED02 = 0x3502,
            LINK_LIGHTCONTROLTIME01_MONDAY = 0x3504, // Monday.
            LINK_LIGHTCONTROLTIME01_TUESDAY = 0x350A,// Tuesday.
            LINK_LIGHTCONTROLTIME01_WEDNESDAY	= 0x3510,// Wednesday.
            LINK_LIGHTCONTROLTIME01_THURSDAY = 0x3516,// Thurday.
            LINK_LIGHTCONTROLTIME01_FRIDAY = 0x351C,// Friday.
            LINK_LIGHTCONTROLTIME01_SATURDAY = 0x3522,// Saturday.
            LINK_LIGHTCONTROLTIME01_SUNDAY = 0x3528,// Sunday.
            LINK_LIGHTCONTROLTIME01_CHECKSUM = 0x352E,
            LINK_LIGHTCONTROLTIME02_DEVICEID = 0x3700,
            LINK_LIGHTCONTROLTIME02_UIRESERVED02 = 0x3702,
            LINK_LIGHTCONTROLTIME02_MONDAY = 0x3704, // Monday.
            LINK_LIGHTCONTROLTIME02_TUESDAY = 0x370A,// Tuesday.
            LINK_LIGHTCONTROLTIME02_WEDNESDAY	= 0x3710,// Wednesday.
            LINK_LIGHTCONTROLTIME02_THURSDAY = 0x3716,// Thurday.
            LINK_LIGHTCONTROLTIME02_FRIDAY = 0x371C,// Friday.
            LINK_LIGHTCONTROLTIME02_SATURDAY = 0x3722,// Saturday.
            LINK_LIGHTCONTROLTIME02_SUNDAY = 0x3728,// Sunday.
            LINK_LIGHTCONTROLTIME02_CHECKSUM = 0x372E,
            LINK_LIGHTCONTROLTIME03_DEVICEID = 0x3900,
            LINK_LIGHTCONTROLTIME03_UIRESERVED02 = 0x3902,
            LINK_LIGHTCONTROLTIME03_MONDAY = 0x3904, // Monday.
            LINK_LIGHTCONTROLTIME03_TUESDAY = 0x390A,// Tuesday.
            LINK_LIGHTCONTROLTIME03_WEDNESDAY	= 0x3910,// Wednesday.
            LINK_LIGHTCONTROLTIME03_THURSDAY = 0x3916,// Thurday.
            LINK_LIGHTCONTROLTIME03_FRIDAY = 0x391C,// Friday.
            LINK_LIGHTCONTROLTIME03_SATURDAY = 0x3922,// Saturday.
            LINK_LIGHTCONTROLTIME03_SUNDAY = 0x3928,// Sunday.
            LINK_LIGHTCONTROLTIME03_CHECKSUM = 0x392E,

            //LightControl Link RAM Variables
            LINK_LIGHTCONTROLRAM_BASE = 0x3800,             // Used to find all RAM links
            LINK_LIGHTCONTROLRAM_DUMMY = 0x3801,            // Dummy variable that is kept updated by the device
            LINK_LIGHTCONTROLRAM_INPUT = 0x3802,            // Input status value
            LINK_LIGHTCONTROLRAM_OUTPUT = 0x3803,           // Output status value
            LINK_LIGHTCONTROLRAM_STATUS = 0x3804,           // Status value
            LINK_LIGHTCONTROLRAM_SENDSTATUS = 0x380A,       // Time till automatic status message send
            LINK_LIGHTCONTROLRAM_SENSOR01VOLTAGE = 0x3810,  // Sensor 1 voltage
            LINK_LIGHTCONTROLRAM_SENSOR02VOLTAGE = 0x3812,  // Sensor 2 voltage
            LINK_LIGHTCONTROLRAM_SENSOR01DATA = 0x3814,     // Sensor 1 data
            LINK_LIGHTCONTROLRAM_SENSOR02DATA = 0x3816,     // Sensor 2 data
            LINK_LIGHTCONTROLRAM_TEMPINSIDE = 0x3818,       // Inside temperature
            LINK_LIGHTCONTROLRAM_TEMPOUTSIDE = 0x381A,       // Outside temperature

            //LightControl Link Actions
            LINK_LIGHTCONTROLACT_BASE = 0x3C00,                // Used to find all action type links
            LINK_LIGHTCONTROLACT_REBOOT = 0x3C01,              // Reboot the device
            LINK_LIGHTCONTROLACT_DEVICESTATUS0 = 0x3C02,       // Read device status 0
            LINK_LIGHTCONTROLACT_DEVICESTATUS1 = 0x3C03,       // Read device status 1
            LINK_LIGHTCONTROLACT_DEVICEIOSTATUS = 0x3C05,      // Read device input output status
            LINK_LIGHTCONTROLACT_TESTCONNECTION = 0x3C07,      // Test connection read
            LINK_LIGHTCONTROLACT_CLEARERRORS = 0x3C08,         // Reset the errors
            LINK_LIGHTCONTROLACT_TESTOUTPUTDONE = 0x3C0D,      // Done test the output
            LINK_LIGHTCONTROLACT_TESTOUTPUTONOFF = 0x3C0E,     // Write output for testing
            LINK_LIGHTCONTROLACT_CONFIGFACTORY = 0x3C0F,       // Request the configuration to be reset to factory
            LINK_LIGHTCONTROLACT_DEVICEERRORS0 = 0x3C10,       // Number of errors
            /// <summary>
            /// Error indices 1 to 32 are carried as bits here, and 33 to 64 in DEVICEERRORS2.
            /// </summary>
            LINK_LIGHTCONTROLACT_DEVICEERRORS1 = 0x3C11,       // Bit 01-32 of the error index.
            LINK_LIGHTCONTROLACT_DEVICEERRORS2 = 0x3C12,       // Bit 33-64 of the error index.
            LINK_LIGHTCONTROLACT_INPUT1SET = 0x3C31,
            LINK_LIGHTCONTROLACT_INPUT2SET = 0x3C32,
            LINK_LIGHTCONTROLACT_INPUT3SET = 0x3C33,
            LINK_LIGHTCONTROLACT_INPUT4SET = 0x3C34,

            LINK_LIGHTCONTROLACT_SENSOR1DATA = 0x3C41,
            LINK_LIGHTCONTROLACT_SENSOR2DATA = 0x3C42,

            LINK_LIGHTCONTROLACT_SENSOR1VOLTAGE = 0x3C51,
            LINK_LIGHTCONTROLACT_SENSOR2VOLTAGE = 0x3C52,

            LINK_LIGHTCONTROLACT_TEMPINSIDE = 0x3C61, // Inside temperature
            LINK_LIGHTCONTROLACT_TEMPOUTSIDE = 0x3C62, // Outside temperature

            LINK_LIGHTCONTROLACT_LIGHTSTATUS0 = 0x3C90,
            LINK_LIGHTCONTROLACT_GETSLEEPMODE = 0x3C91,
            /// <summary>
            /// ProcessMessages decodes this link into time, weekday and date.
            /// </summary>
            LINK_LIGHTCONTROLACT_GETTIME = 0x3CC0,//Get the current time
        }
        #endregion
    }
}
