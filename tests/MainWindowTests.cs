/*
 * Drives the WinForms main window and its parts through xUnit: start-up with the update question
 * and plug-in loading, the command line of Program.Main, reading resistor CSV files, plug-ins
 * docked as documents that fill the shared result list, printing, the options dialog, the E-series
 * table, the F1 key and the launcher program. Private fields and event handlers are reached by
 * reflection through Field and Call, and dialogs that open during an action are handled by
 * callbacks given to TestHost.While. Tests that need plug-ins switch to the bin directory first,
 * and several put back in finally blocks the settings, static field or cultures they change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PointlessResistance;
using PointlessResistance.Gui;
using PointlessResistance.Gui.DockingForms;
using PointlessResistanceInterface;
using PR_Resistor;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    /// <summary>A plug-in as an installer would hand it in: a document that fills the result list.</summary>
    public class ResultPlugin : DockContent, IPlugin
    {
        /// <summary>
        /// Shared by all instances and read on each GetItems call, so the row count follows its
        /// value at the moment the host asks for items.
        /// </summary>
        public static int Rows = 3;
        public virtual string GetName() { return "Results"; }
        public string GetInfo() { return "fills the result list"; }
        public string GetToolTip() { return "results"; }
        public PluginReturn Run() { return PluginReturn.Ok; }
        public void Run_Event(object sender, EventArgs e) { }
        public virtual bool UseResultList { get { return true; } }
        public List<string> GetColumns() { return new List<string> { "Name", "Value" }; }
        /// <summary>
        /// Row i is named R followed by i and has the value i followed by k, e.g. row 3 is R3 with
        /// 3k.
        /// </summary>
        public List<string[]> GetItems() { return Enumerable.Range(1, Rows).Select(i => new[] { "R" + i, i + "k" }).ToList(); }
        public event GetObjectHandler GetObject;
        public event UpdateHandler UpdateListViewColumns;
        public event UpdateHandler UpdateListViewElements;
        public event StatusHandler UpdateStatus;

        /// <summary>
        /// Ask and Publish call the host's handlers directly, so they are only used on a document
        /// the host has opened and wired.
        /// </summary>
        public object Ask(ObjectEnum what) { return GetObject(what); }
        /// <summary>
        /// Sends the status text, then the column update, then the row update, one after another.
        /// </summary>
        public void Publish(string status) { UpdateStatus(status); UpdateListViewColumns(); UpdateListViewElements(); }
    }

    public class PlainPlugin : ResultPlugin
    {
        public override string GetName() { return "Plain"; }
        /// <summary>
        /// With no result list, the host hides the docked list while this document is active.
        /// </summary>
        public override bool UseResultList { get { return false; } }
    }

    public class MainWindowTests
    {
        /// <summary>
        /// Lets the reflection helpers reach private, public, instance and static members alike.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Looks the field up on the runtime type, so a private field declared in a base class
        /// isn't found and the call fails.
        /// </summary>
        internal static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        /// <summary>
        /// Finds the method by name alone, so a name with several overloads raises
        /// AmbiguousMatchException; exceptions thrown inside come back wrapped in
        /// TargetInvocationException.
        /// </summary>
        internal static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

        static PR_Function.Settings Settings(MainForm form) { return Field<PR_Function.Settings>(form, "m_Settings"); }

        // the main window as Program starts it, from bin/ (plugin/ holds Tools.dll), loaded and shown
        static MainForm Start(params IPlugin[] plugins)
        {
            Environment.CurrentDirectory = TestHost.BinDir;
            MainForm form = new MainForm();
            // 0 keeps start-up from asking about updates, so no dialog needs handling here.
            Settings(form).AutoUpdate = 0;
            // Added after construction but before Show, and still listed on the start page, where
            // Open looks them up by name.
            Field<List<IPlugin>>(form, "m_Plugins").AddRange(plugins);
            form.Show();
            // Processes pending messages so the window has finished loading before the test
            // inspects it.
            Application.DoEvents();
            return form;
        }

        static void Open(MainForm form, string name)
        {
            ListView list = Field<ListView>(Field<StartPageDockingForm>(form, "m_StartPageDockingForm"), "m_PluginList");
            // Single fails if no item or several items carry the name.
            list.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
            // Calls the start page's activation handler directly with the selection in place, as
            // activating the item in the list would.
            Call(Field<StartPageDockingForm>(form, "m_StartPageDockingForm"), "m_PluginList_ItemActivate", list, EventArgs.Empty);
            Application.DoEvents();
        }

        [Fact]
        public void Start_AsksTheUpdateQuestionOnce_LoadsPluginsAndDocksTheResultList()
        {
            Environment.CurrentDirectory = TestHost.BinDir;
            MainForm form = new MainForm();
            // -1 leaves the choice open, so showing the window asks whether to search for updates.
            Settings(form).AutoUpdate = -1;
            // The callback closes each message box it is given without choosing yes, and returns
            // false for any other form.
            List<string> texts = TestHost.While(() => { form.Show(); Application.DoEvents(); },
                f => { if (TestHost.Message(f) == null) return false; f.Close(); return true; });   // "no"
            using (form)
            {
                Assert.Contains(Language.SearchForUpdates, texts);
                // Reading the settings file afresh shows that the declined answer was saved as 0.
                Assert.Equal(0, new PR_Function.Settings(Field<string>(form, "m_SettingsPath")).AutoUpdate);

                // Only the one plug-in found in plugin/ is loaded; its name contains an ampersand
                // that the start page list leaves out.
                Assert.Equal("Voltage&Devider", Field<List<IPlugin>>(form, "m_Plugins").Single().GetName());
                ListView list = Field<ListView>(Field<StartPageDockingForm>(form, "m_StartPageDockingForm"), "m_PluginList");
                Assert.Equal("VoltageDevider", list.Items[0].Text);
                ListViewDockingForm results = Field<ListViewDockingForm>(form, "m_ListViewDockingForm");
                Assert.Same(Field<DockPanel>(form, "m_MainDockPanel"), results.DockPanel);
                // The result list is docked at the bottom of the main dock panel.
                Assert.Equal(DockState.DockBottom, results.Pane.DockState);
                Assert.NotNull(Field<Resistors>(form, "m_Resistors"));
                Assert.Equal(Language.Name, Field<ToolStripStatusLabel>(form, "m_StatusLabel").Text);

                // The log file is named after today's date.
                string log = Path.Combine(BelvaTra.Logger.SmallLogger.LogPath, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                Assert.Contains("added the plugin: Tools", File.ReadAllText(log));
            }
        }

        [Fact]
        public void CommandLine_SetsTheUpdateFlag_AndABadArgumentOnlyShowsItsMessage()
        {
            Environment.CurrentDirectory = TestHost.BinDir;
            // Program.Main is reached by reflection; each run below ends once the close callback
            // has shut its main window.
            MethodInfo main = typeof(MainForm).Assembly.GetType("PointlessResistance.Program").GetMethod("Main", Any);
            var settings = PointlessResistance.Properties.Settings.Default;
            // Application settings are shared by the whole process, so the update server is kept
            // here and put back in the finally block.
            object server = settings["update_server"];
            // the forced update check asks a closed port on this machine and finds nothing
            settings["update_server"] = "http://127.0.0.1:9/";
            try
            {
                // closes the message boxes, and the main window once it has loaded
                Func<Form, bool> close = f =>
                {
                    // The main window counts as loaded once its start page field is set.
                    bool done = TestHost.Message(f) != null || (f is MainForm && Field<object>(f, "m_StartPageDockingForm") != null);
                    if (done) f.Close();
                    return done;
                };
                TestHost.While(() => main.Invoke(null, new object[] { new[] { "--CheckUpdate=true" } }), close);
                // The switch sets the command-line update flag in the shared settings.
                Assert.True(settings.bCommandLineCheckUpdate);

                List<string> texts = TestHost.While(() => main.Invoke(null, new object[] { new[] { "--Unknown=1" } }), close);
                Assert.Contains(texts, t => t.Contains("Unknown"));
                Assert.Contains(Language.Name, texts);   // the main window still opened
                // A later run without the switch leaves the flag false again.
                Assert.False(settings.bCommandLineCheckUpdate);
            }
            finally
            {
                settings["update_server"] = server;
            }
        }

        [Fact]
        public void ResistorFiles_WithTheHeaderAreReadAndSorted_AShortLineNamesItsLineAndFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // The header line marks the file as a resistor list; lines starting with # and empty
            // lines are skipped, and the fields around the semicolons may carry spaces or tabs.
            File.WriteAllText(Path.Combine(dir, "own.csv"), "#PR-Resistor-File\r\n4,7k; 5; carbon\r\n# comment\r\n\r\n100;\t1; metal\r\n");
            // Without the header this file is left out, so only two resistors come back.
            File.WriteAllText(Path.Combine(dir, "other.csv"), "470; 1; no header\n");
            using (MainForm form = new MainForm())
            {
                // Resistors is built with a comma here, and 4,7k comes back as 4700.
                form.GetType().GetField("m_Resistors", Any).SetValue(form, new Resistors(","));
                // No dialog opens while these files load.
                Assert.Empty(TestHost.While(() => Call(form, "LoadExternalResistorFiles", dir)));
                ResistorCollection own = Field<Resistors>(form, "m_Resistors").CustomResitors;
                // The custom list is sorted by value, so 100 comes first though the file lists it
                // second.
                Assert.Equal(new[] { 100.0, 4700 }, own.Cast<Resistor>().Select(r => r.Value));
                Assert.Equal(new[] { "metal", "carbon" }, own.Cast<Resistor>().Select(r => r.Description));
                Assert.Equal(5, own[1].Toleranze);
                // A resistor read from a file carries -1 as its series.
                Assert.Equal(-1, own[1].Reihe);

                File.Delete(Path.Combine(dir, "own.csv"));
                File.WriteAllText(Path.Combine(dir, "short.csv"), "#PR-Resistor-File\n1k; 1; fine\n2k; 1\n");
                // The third line, counting the header as the first, lacks its description; exactly
                // one message names that line and the file.
                string text = TestHost.While(() => Call(form, "LoadExternalResistorFiles", dir)).Single();
                Assert.Contains("Error on line 3 at file " + Path.Combine(dir, "short.csv"), text);
            }
        }

        [Fact]
        public void DockContentPlugin_OpensWiredToTheHost_AndTheResultListFollowsTheActiveDocument()
        {
            // The instance handed to the host serves only as a template; opening it yields a new
            // document of the same type.
            ResultPlugin template = new ResultPlugin();
            using (MainForm form = Start(template, new PlainPlugin()))
            {
                ListViewDockingForm results = Field<ListViewDockingForm>(form, "m_ListViewDockingForm");
                DockPanel panel = Field<DockPanel>(form, "m_MainDockPanel");
                // The start page is the active document at first and has no results, so the list
                // is hidden.
                Assert.True(results.IsHidden);   // the start page has no results

                Open(form, "Results");
                ResultPlugin doc = Assert.IsType<ResultPlugin>(panel.ActiveDocument);
                Assert.NotSame(template, doc);
                // The host answers each ObjectEnum request with its own settings and with the same
                // Resistors object it holds.
                Assert.Equal(Settings(form).ShowCount, doc.Ask(ObjectEnum.SHOW_RESISTORS));
                Assert.Equal(Settings(form).DecimalSeperator, doc.Ask(ObjectEnum.DECIMAL_SEPERATOR));
                Assert.Same(Field<Resistors>(form, "m_Resistors"), doc.Ask(ObjectEnum.RESISTORS));

                // Publishing puts the status into the status bar and fills the result list from
                // GetColumns and GetItems.
                doc.Publish("3 found");
                Assert.Equal("3 found", Field<ToolStripStatusLabel>(form, "m_StatusLabel").Text);
                List<string> lines = results.GetPrintingLines(false);
                // The header, the rule and the three rows make five printing lines.
                Assert.Equal(5, lines.Count);
                Assert.Equal("| Name | Value |", lines[0]);
                Assert.Equal("|   R3 |    3k |", lines[4]);
                Assert.False(results.IsHidden);

                Open(form, "Plain");   // a plug-in without results hides the list
                Assert.IsType<PlainPlugin>(panel.ActiveDocument);
                Assert.True(results.IsHidden);
                // Activating a document that uses the list shows it again, and activating the
                // start page hides it, so visibility follows the active document.
                doc.Activate();
                Application.DoEvents();
                Assert.False(results.IsHidden);
                Field<StartPageDockingForm>(form, "m_StartPageDockingForm").Activate();
                Application.DoEvents();
                Assert.True(results.IsHidden);
            }
        }

        [Fact]
        public void Print_PagesTheResultListWithPageNumbers_AndAnEmptyListHasNothingToDo()
        {
            using (MainForm form = Start(new ResultPlugin()))
            {
                Action print = () => Call(form, "m_PrintToolStripMenuItem_Click", null, EventArgs.Empty);
                // Printing with an empty result list only shows a message, which the callback
                // accepts.
                Assert.Contains("Nothing to do", TestHost.While(print, TestHost.Accept));

                Open(form, "Results");
                // GetItems reads Rows while Publish fills the list, so Rows can go back to 3 right
                // after, even if Publish throws.
                ResultPlugin.Rows = 100;
                try { ((ResultPlugin)Field<DockPanel>(form, "m_MainDockPanel").ActiveDocument).Publish("100 found"); }
                finally { ResultPlugin.Rows = 3; }
                // Pages are split at form feeds, and blank pieces are dropped.
                string[] pages = TestHost.PrintToPdf(form, print).Split('\f').Where(page => page.Trim() != "").ToArray();

                // 102 lines (header, rule, 100 rows), m_iLineCount - 2 a page
                int perPage = Field<int>(form, "m_iLineCount") - 2;
                // The page count is 102 divided by perPage, rounded up: with perPage 50 that is
                // (102 + 49) / 50 = 3.
                Assert.Equal((102 + perPage - 1) / perPage, pages.Length);
                for (int page = 1; page <= pages.Length; page++)
                    Assert.EndsWith(Language.Page + " " + page + "/" + pages.Length, pages[page - 1].Trim());
                // Page 1 holds the header, the rule and rows R1 to R(perPage - 2), so page 2
                // begins with row perPage - 1 (R49 when perPage is 50) and repeats no header.
                Assert.StartsWith("| R" + (perPage - 1) + " |", pages[1].Trim());
                Assert.Contains("| R100 | 100k |", pages.Last());
            }
        }

        [Fact]
        public void Options_AreSavedAndReadBack_AndTheLanguageSettingSetsTheCulture()
        {
            // The MainForm constructor sets the thread cultures from the language setting, so both
            // are kept for the finally block.
            var culture = Thread.CurrentThread.CurrentCulture;
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            using (MainForm form = new MainForm())
            {
                PR_Function.Settings settings = Settings(form);
                string path = Field<string>(form, "m_SettingsPath");
                // The settings file is kept so it can be written back afterwards; if none existed,
                // an empty one is written.
                string[] before = File.Exists(Path.Combine(path, "settings.ini")) ? File.ReadAllLines(Path.Combine(path, "settings.ini")) : new string[0];
                try
                {
                    TestHost.While(() => Call(form, "m_OptionsToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                    {
                        // Fills the options dialog and clicks its accept button.
                        Field<ComboBox>(f, "cboxLanguage").SelectedItem = "english";
                        Field<NumericUpDown>(f, "nudShowCount").Value = 50;
                        Field<ComboBox>(f, "cboxDecimalSeperator").SelectedItem = ".";
                        Field<CheckBox>(f, "chkbAutoUpdate").Checked = true;
                        f.AcceptButton.PerformClick();
                        return true;
                    });
                    PR_Function.Settings read = new PR_Function.Settings(path);
                    // A checked auto-update box is read back as 1.
                    Assert.Equal(new object[] { "english", 50, ".", 1 }, new object[] { read.Language, read.ShowCount, read.DecimalSeperator, read.AutoUpdate });

                    new MainForm().Dispose();   // english: the invariant culture
                    Assert.Equal("", Thread.CurrentThread.CurrentUICulture.Name);
                }
                finally
                {
                    File.WriteAllLines(Path.Combine(path, "settings.ini"), before);
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = uiCulture;
                }
            }
        }

        [Fact]
        public void ERangeTable_ShowsOneDecadeOfEachSeries()
        {
            using (MainForm form = new MainForm())
            {
                string[] columns = null;
                int[] counts = null;
                string e12Fourth = null;
                TestHost.While(() => Call(form, "m_ShowERangeTableToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                {
                    ListView table = f.Controls.OfType<ListView>().Single();
                    columns = table.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray();
                    // For each column, counts the rows whose cell in that column has text.
                    counts = Enumerable.Range(0, columns.Length).Select(i => table.Items.Cast<ListViewItem>().Count(r => r.SubItems[i].Text != "")).ToArray();
                    e12Fourth = table.Items[3].SubItems[1].Text;
                    f.Close();
                    return true;
                });
                Assert.Equal(new[] { "E6", "E12", "E24", "E48", "E96" }, columns);
                // Each column holds exactly one decade of its series, e.g. 12 filled cells under
                // E12.
                Assert.Equal(new[] { 6, 12, 24, 48, 96 }, counts);
                // The fourth E12 value, 1.8, shown with the decimal separator from the settings.
                Assert.Equal("1" + Settings(form).DecimalSeperator + "8", e12Fourth);
            }
        }

        [Fact]
        public void F1_WithoutTheHelpFile_ShowsItsErrorMessage()
        {
            using (MainForm form = new MainForm())
            {
                // F1 goes through ProcessCmdKey, and the only message shown is the help-file load
                // error.
                List<string> texts = TestHost.While(() => Call(form, "ProcessCmdKey", new Message(), Keys.F1));
                Assert.Equal(new[] { Language.ErrorLoadHelpFile }, texts);
            }
        }

        static bool Running(string program)
        {
            // Scans the command line of each /proc entry, so it only works where /proc exists, as
            // on Linux.
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                // The first process whose command line contains the text is killed, so a found
                // program doesn't stay open; entries that can't be read or whose names aren't
                // numbers are skipped through the catch.
                try { if (File.ReadAllText(Path.Combine(dir, "cmdline")).Contains(program)) { Process.GetProcessById(int.Parse(Path.GetFileName(dir))).Kill(); return true; } }
                catch (Exception) { }
            }
            return false;
        }

        [Fact]
        public void Launcher_StartsTheProgramInItsWorkingDirectory()
        {
            // The launcher runs under mono in the bin directory and must exit within 20 seconds.
            Process launcher = Process.Start(new ProcessStartInfo("mono", "Widerstand.exe") { WorkingDirectory = TestHost.BinDir, UseShellExecute = false });
            Assert.True(launcher.WaitForExit(20000));
            bool started = false;
            // The started program may show up under its full path or under a path with a
            // backslash, so both are searched for while TestHost.Pump repeats the check.
            TestHost.Pump(() => started = Running(Path.Combine(TestHost.BinDir, "Pointless Resistance.exe")) || Running("\\Pointless Resistance.exe"), 20);
            Assert.True(started);
        }
    }
}
