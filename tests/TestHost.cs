using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What the window tests share: the program's folder, modal dialogs, waiting, printing.
    /// </summary>
    internal static class TestHost
    {
        // bin/ at the root, the program's folder: its plugin/ holds the Tools plug-in
        public static readonly string BinDir = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(new Uri(typeof(TestHost).Assembly.CodeBase).LocalPath), "..", "..", "bin"));

        /// <summary>
        /// Modal dialogs under Mono are forms of their own: this runs an action and hands each form
        /// that opens meanwhile to a handler until it answers true (by default: close it). Returns
        /// the message (message boxes) or title of each form handled. The forms it closes itself are
        /// disposed at the end, as Mono keeps a closed modal form open, hidden, until then.
        /// </summary>
        public static List<string> While(Action action, Func<Form, bool> handle = null)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var handled = new List<Form>();
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible && !handled.Contains(f)).ToList())
                {
                    string text = Message(f) ?? f.Text;
                    if (handle != null && !handle(f))
                        continue;
                    if (handle == null)
                        f.Close();
                    handled.Add(f);
                    texts.Add(text);
                }
            };
            timer.Start();
            try { action(); }
            finally
            {
                timer.Dispose();
                if (handle == null)
                    foreach (Form f in handled)
                        f.Dispose();
            }
            return texts;
        }

        // a handler for While: presses the dialog's OK (accept) button
        public static bool Accept(Form f)
        {
            if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
            return true;
        }

        // the text of a Mono message box, null for other forms
        public static string Message(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? null : (string)field.GetValue(f);
        }

        public static void Pump(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // runs an action under another culture, e.g. en-US whose decimal separator is a point
        public static void UnderCulture(string name, Action action)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try { action(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        public static string Run(string file, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output.Trim();
            }
        }

        /// <summary>
        /// Prints through the window's own print menu (OK in the print dialog) into the CUPS PDF
        /// queue of setup.sh and returns the text of the pages, one form feed between pages.
        /// </summary>
        public static string PrintToPdf(Form window, Action print)
        {
            const string outDir = "/var/spool/cups-pdf/out";
            var before = new HashSet<string>(Directory.GetFiles(outDir, "*.pdf"));
            // libgdiplus prints a font a third larger than Windows does (its size in pixels at 96 dpi
            // taken as points), so the 120-character lines and the footer would be clipped: 7,5 pt
            // here lays the page out as 10 pt does on Windows.
            window.GetType().GetField("m_ftPrinterText", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window, new Font("Courier New", 7.5f));
            While(print, Accept);
            string pdf = null;
            Pump(() => (pdf = Directory.GetFiles(outDir, "*.pdf").FirstOrDefault(p => !before.Contains(p))) != null
                       && Run("lpstat", "-o") == "", 60);
            Thread.Sleep(500);
            // The crop box is widened: Mono turns the pages after the first of a landscape job
            // sideways, so their right part lies off the paper.
            return Regex.Replace(Run("pdftotext", "-layout -x 0 -y 0 -W 5000 -H 5000 \"" + pdf + "\" -"), "[ \t]+", " ");
        }
    }
}
