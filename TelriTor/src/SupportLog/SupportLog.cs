/*
 * Sets up log4net file logging in a folder for each manufacturer and program under the
 * machine-wide application data directory, and lists the log files found there. Init must run
 * first: it stores the manufacturer and program name in shared static state, publishes the log
 * path as the global "LogName" property, then loads the XML configuration, which can refer to that
 * property. GetAllSupportFiles rebuilds the same folder path from the stored manufacturer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;
namespace TelriTor.SupportLog
{
    public static class SupportLog
    {
        private static readonly ILog log = LogManager.GetLogger(
                MethodBase.GetCurrentMethod().DeclaringType);

        private static String manufacturer = "Garrevex";
        public static String Manufacturer {
            get {
                return manufacturer;
            }
            set {
                manufacturer = value;
            }
        }
        public static String ProgramName { get; set; }

        public static void Init(String programName)
        {
            Init(programName, manufacturer);
        }
         
        public static void Init(String programName, String manufacturer) {
            // Manufacturer must be set before getLogFile runs, because getAllUserFolder reads the
            // static field to build the path.
            Manufacturer = manufacturer;
            ProgramName = programName;

            // The property is set before Configure so that an appender pattern using it sees the
            // path; creating the log directories is a side effect of this call.
            log4net.GlobalContext.Properties["LogName"] = getLogFile(programName);            
            log4net.Config.XmlConfigurator.Configure(new FileInfo(@"Data\Log.xml"));

            log.Info("Start application");
        }

        private static String getLogFile(String programName)
        {
            String logDir = getLogFileDir(programName);

            String f = logDir + "\\" + programName + ".log";
            return f;
        }

        private static String getLogFileDir(String programName) {
            String d = getAllUserFolder() + "\\" + programName + "\\Log";
            if (!Directory.Exists(d))
            {
                Directory.CreateDirectory(d);
            }

            return d;
        }

        private static String getAllUserFolder()
        {
            String path = "";
            path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            path = path + "\\" + manufacturer;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }


        public static SupportLogFile[] GetAllSupportFiles() {
            return GetAllSupportFiles(ProgramName);
        }
        public static SupportLogFile[] GetAllSupportFiles(String programName) {
            // Only the manufacturer folder may be created here, so a missing program log folder
            // yields an empty array.
            String path = getAllUserFolder() + "\\" + programName + "\\Log";

            List<SupportLogFile> retval = new List<SupportLogFile>();

            if (Directory.Exists(path))
            {
                foreach (String file in Directory.GetFiles(path))
                {
                    if (file.Contains(".log"))
                    {
                        SupportLogFile d = new SupportLogFile();
                        d.Path = file;
                        int i = file.IndexOf(".log");

                        // A name ending exactly in ".log" keeps today's date. Otherwise the text
                        // after ".log" and one separator character is read, and its first ten
                        // characters are parsed; a shorter suffix also keeps today's date.
                        DateTime dx = DateTime.Now;
                        if (i + 4 != file.Length)
                        {
                            String s = file.Substring(i + 5);
                            if (s.Length >= 10)
                            {
                                s = s.Substring(0, 10);
                                dx = DateTime.Parse(s);
                            }
                        }

                        // The time of day is dropped so that files compare by day only.
                        d.Created = new DateTime(dx.Year, dx.Month, dx.Day);

                        // This is a substring test, so files of a program whose name contains this
                        // one also match.
                        if (d.FileName.Contains(programName))
                        {
                            retval.Add(d);
                        }

                    }

                }
            }

            retval.Sort(SupportLogFile.SortByDate);
            // Reversing the SortByDate order puts the newest files first.
            retval.Reverse();

            return retval.ToArray();
        }
    }
}
