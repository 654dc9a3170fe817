/*
 * Copies command-line options into the default settings and then opens the main window. The
 * update-check flag is cleared first, and each name=value argument may then set it. A bad argument
 * only shows a message box, and startup goes on.
 */
using System;
using System.Windows.Forms;
using PointlessResistance.Properties;
using PR_Interface;
using BelvaTra.Logger;

namespace PointlessResistance
{
    internal static class Program
    {
        private static readonly SmallLogger Log = SmallLogger.GetLogger("Program", "LoggerConfig.xml");

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            //Apply Visual Styles
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Settings currentSettings = Settings.Default;
            // Cleared first so that only the current command line can turn the update check on.
            currentSettings.bCommandLineCheckUpdate = false;

            try
            {
                foreach (string argument in args)
                {
                    string[] argumentSplit = argument.Split('=');
                    // "--CheckUpdate=true" gives "CheckUpdate" and "true". Arguments with no '='
                    // or an empty value are skipped.
                    argumentSplit[0] = argumentSplit[0].TrimStart('-');

                    if (argumentSplit.Length > 1 && argumentSplit[1] != "")
                    {
                        // Enum.Parse is case-sensitive here and throws on an unknown name, which
                        // skips all later arguments.
                        CommandLineArguments arg = (CommandLineArguments)Enum.Parse(typeof (CommandLineArguments),
                                                                                    argumentSplit[0]);

                        switch (arg)
                        {
                            case CommandLineArguments.CheckUpdate:
                                // Convert.ToBoolean accepts "true" or "false" in any letter case,
                                // and anything else throws FormatException.
                                currentSettings.bCommandLineCheckUpdate = Convert.ToBoolean(argumentSplit[1]);
                                break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            //Starte Anwendung
            Application.Run(new Gui.MainForm());
        }
    }
}
