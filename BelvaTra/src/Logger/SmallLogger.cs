namespace BelvaTra.Logger {
    using System;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Writes one line per call into a file per day under LogPath. The configuration file names
    /// the least level written and the log folder (relative to the configuration file; without
    /// one, every level is written to "log" beside the program):
    /// &lt;LoggerConfig&gt;&lt;Level&gt;Verbose&lt;/Level&gt;&lt;Path&gt;log&lt;/Path&gt;&lt;/LoggerConfig&gt;
    /// </summary>
    public class SmallLogger {
        private enum Level { Verbose, Debug, Error, Fatal }

        private static readonly object s_Lock = new object();
        private static Level s_Level = Level.Verbose;
        private static string s_LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");

        private readonly string m_Name;

        private SmallLogger(string name) {
            m_Name = name;
        }

        /// <summary>The folder the log files are written to.</summary>
        public static string LogPath {
            get { return s_LogPath; }
        }

        /// <summary>Reads the configuration file (if it exists) and returns a logger.</summary>
        public static SmallLogger GetLogger(string name, string configFile) {
            if (File.Exists(configFile)) {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(configFile);
                XmlNode level = xmlDocument.SelectSingleNode("/LoggerConfig/Level");
                XmlNode path = xmlDocument.SelectSingleNode("/LoggerConfig/Path");
                if (level != null) {
                    s_Level = (Level)Enum.Parse(typeof(Level), level.InnerText.Trim(), true);
                }
                if (path != null) {
                    string folder = Path.GetDirectoryName(Path.GetFullPath(configFile));
                    s_LogPath = Path.GetFullPath(Path.Combine(folder, path.InnerText.Trim()));
                }
            }
            return new SmallLogger(name);
        }

        /// <summary>Returns a logger with what was configured before, or the defaults.</summary>
        public static SmallLogger GetLogger(string name) {
            return new SmallLogger(name);
        }

        public void Verbose(string format, params object[] args) {
            Write(Level.Verbose, format, args);
        }

        public void Debug(string format, params object[] args) {
            Write(Level.Debug, format, args);
        }

        public void Error(string format, params object[] args) {
            Write(Level.Error, format, args);
        }

        public void Fatal(string format, params object[] args) {
            Write(Level.Fatal, format, args);
        }

        private void Write(Level level, string format, object[] args) {
            if (level < s_Level) {
                return;
            }
            DateTime now = DateTime.Now;
            string message = args.Length == 0 ? format : string.Format(format, args);
            string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} {1,-7} {2}: {3}{4}",
                                        now, level.ToString().ToUpperInvariant(), m_Name, message, Environment.NewLine);
            lock (s_Lock) {
                Directory.CreateDirectory(s_LogPath);
                File.AppendAllText(Path.Combine(s_LogPath, now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + ".log"), line);
            }
        }
    }
}
