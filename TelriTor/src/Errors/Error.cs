using System;
using System.Xml.Serialization;
using TelriTor.Translation;

namespace TelriTor.Errors
{
    /// <summary>
    /// One fault code of a device or module, with its active state, when it appeared and its
    /// mail-report flags.
    /// </summary>
    public class Error
    {
        #region Variables

        int nr = 0;
        IGarrevexErrorProvider parent = null;

        string deviceType;
        string text;

        string shortName;

        bool mail = false;
        bool mailSend = false;
        DateTime received = DateTime.MinValue;
        DateTime reported = DateTime.MinValue;
        bool active = false;
        int errorLevel = -1;

        #endregion

        #region Properties

        public int Nr
        {
            get { return nr; }
            set { nr = value; }
        }

        [XmlIgnore]
        public bool MailSend
        {
            get { return mailSend; }
            set { mailSend = value; }
        }

        /// <summary>
        /// Returns if this Error is Active or not. Setting Active to true will set the time to shown.
        /// </summary>
        [XmlIgnore]
        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                // Only a false-to-true change stamps Received, so raising an already active error
                // keeps its first time.
                if (!active && value != false)
                {
                    received = DateTime.Now;
                }
                else if (active && value == false)
                {
                    mailSend = false;
                }
                active = value;
            }
        }

        /// <summary>
        /// Returns -1 if none set, or 1 to 4 if Errorlevel is set.
        /// </summary>
        [XmlIgnore]
        public int ErrorLevel
        {
            get { return errorLevel; }
            set { errorLevel = value;  }
        }

        /// <summary>
        /// The Error with it's number and device type. If it's a device error, 'err' is prepended.
        /// </summary>
        [XmlIgnore]
        public string Text
        {
            get
            {
                // Lookup key is "err" + device type + "_error_" + number, e.g. device type "Pump"
                // and number 7 give "errPump_error_7".
                string name = "err" + deviceType + "_error_" + nr.ToString();
                text = Interpreter.GetTranslation(name);

                // An empty translation falls back to the short name, then to a generated "Error
                // <type> Nr <nr>" text; a null translation skips this branch and is returned as
                // is.
                if (text == "")
                {
                    if (shortName != null)
                        return shortName;
                    else
                        return "Error " + deviceType + " Nr " + nr.ToString();
                }
                else
                    return text;
            }
        }

        /// <summary>
        /// The error's parent as DeviceType.
        /// </summary>
        [XmlIgnore]
        public string ParentType
        {
            get
            {
                return parent.DeviceType;
            }
        }

        /// <summary>
        /// The name of the error's parent.
        /// </summary>
        [XmlIgnore]
        public string ParentName
        {
            get
            {
                return parent.Name;
            }
        }

        /// <summary>
        /// The short name of the error. Is ok to be empty. Text Property will return this name if it is not empty
        /// and translation is missing. No translation neccessary for thos attribute.
        /// </summary>
        [XmlIgnore]
        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }

        /// <summary>
        /// Is true if this error will send an automatic email or false if not. Is not useable for
        /// any other things to keep compatibility with BCS.
        /// </summary>
        public bool Mail
        {
            get { return mail; }
            set { mail = value; }
        }

        /// <summary>
        /// The DateTime object of when the error occured. Setting the time is done automatically, when Active is set to true.
        /// No setter provided for keeping compatibility with BCS.
        /// </summary>
        [XmlIgnore]
        public DateTime Received
        {
            get { return received; }
        }

        /// <summary>
        /// The DateTime object of when the error was reported (sent as an email). Setting the time is done automatically,
        /// when an email was sent. But can be set manually. The framework won't handle it.
        /// </summary>
        [XmlIgnore]
        public DateTime Reported
        {
            get { return reported; }
            set { reported = value; }
        }

        /// <summary>
        /// The error's device type. Do not set this Property manually, it is assigned by the framework.
        /// </summary>
        public string DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        #endregion

        #region Constructors

        public Error()
        {
        }

        public Error(int nr, string shortName, IGarrevexErrorProvider parent)
        {
            this.nr = nr;
            // shortName must not be null here, because Clone is called on it.
            this.shortName = (string)shortName.Clone();

            // With a null parent, deviceType stays unset and ParentType and ParentName throw when
            // read.
            if (parent != null)
            {
                this.parent = parent;
                this.deviceType = (string)parent.DeviceType.Clone();
            }
        }

        #endregion 

        #region Methodes

        /// <summary>
        /// Equality compares only the number, so errors from different device types with the same
        /// number count as equal; List.Contains and Remove in ErrorHandler rely on this.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Error)
            {
                Error e = (Error)obj;
                return e.nr == nr;
            }
            return false;
        }

        /// <summary>
        /// Hash stays reference based while Equals is number based, so two equal errors can hash
        /// differently in a dictionary or set.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            string etn = deviceType + ": Error " + nr.ToString();

            if (active)
                etn += " Active";
            return etn;
        }

        public Error Clone()
        {
            // Shallow copy: the clone shares the same parent provider and keeps the current active
            // and mail state.
            return (Error)this.MemberwiseClone();
        }

        /// <summary>
        /// Orders by number alone; any non-Error argument throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is Error)
            {
                Error err = (Error)obj;
                return (nr.CompareTo(err.nr));
            }
            else
            {
                throw new ArgumentException("Object is not an Error");
            }
        }

        #endregion
    }
}
