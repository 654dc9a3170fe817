using System;
using System.Globalization;
using System.IO;

namespace PR_Function
{
    /// <summary>
    /// The program settings, kept as "name=value" lines in a file of the given folder, so the
    /// next start reads back what was saved.
    /// </summary>
    public class Settings
    {
        private readonly string m_sFile;

        // "english", "german" or empty for the system language
        public string Language { get; set; } = "";

        // the most results a calculation shows
        public int ShowCount { get; set; } = 1000;

        public string DecimalSeperator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        // -1 until the update question is answered, then 1 (search at start) or 0
        public int AutoUpdate { get; set; } = -1;

        public Settings(string folder)
        {
            m_sFile = Path.Combine(folder, "settings.ini");
            if (!File.Exists(m_sFile))
                return;

            foreach (string line in File.ReadAllLines(m_sFile))
            {
                string[] parts = line.Split(new char[] { '=' }, 2);
                if (parts.Length < 2)
                    continue;
                switch (parts[0])
                {
                    case "Language": Language = parts[1]; break;
                    case "ShowCount": ShowCount = Convert.ToInt32(parts[1]); break;
                    case "DecimalSeperator": DecimalSeperator = parts[1]; break;
                    case "AutoUpdate": AutoUpdate = Convert.ToInt32(parts[1]); break;
                }
            }
        }

        public void Save()
        {
            File.WriteAllLines(m_sFile, new string[] { "Language=" + Language, "ShowCount=" + ShowCount,
                "DecimalSeperator=" + DecimalSeperator, "AutoUpdate=" + AutoUpdate });
        }
    }
}
