using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Modal dialogs under Mono are forms of their own: this runs an action and hands each form
    /// that opens meanwhile to a handler until it answers true (by default: close it), noting the
    /// message or title of each form handled.
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> While(Action action, Func<Form, bool> handle = null)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var handled = new HashSet<Form>();
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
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
            finally { timer.Dispose(); }
            return texts;
        }

        // the text of a Mono message box, null for other forms
        public static string Message(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? null : (string)field.GetValue(f);
        }

        public static void Pump(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
