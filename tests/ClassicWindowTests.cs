/*
 * Drives the classic calculator window through reflection on its private fields and methods. Each
 * test opens a shown MainForm, fills text boxes and option buttons by control name, starts a tab's
 * BackgroundWorker search with its Calculate button and pumps messages until the worker is done.
 * Results are then read from the shared result list, the status label, the clipboard, a printed
 * PDF or the saved settings. Tests that change a stored setting put it back in a finally block,
 * since the settings outlive both the window and the test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PointlessResistance.FormMain;
using Xunit;
using Settings = PointlessResistance.Properties.Settings;

namespace Tests
{
    /// <summary>
    /// The classic calculator window (FormMain.MainForm): tabs 0 switching regulator, 1 voltage divider,
    /// 2 parallel resistors, one result list. Expected values are worked out by hand from the E12 series
    /// (1 Ohm ... 8,2M), the default ranges 1k ... 1M and the formulas of Calculate_*.
    /// </summary>
    public class ClassicWindowTests
    {
        /// <summary>
        /// Private instance members are looked up by their designer names; a renamed field makes
        /// GetField return null and the lookup fails with NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Shows a new window; its Load has run (no update question, no update search).</summary>
        static MainForm Open()
        {
            // 0 means "do not search" and, unlike the default -1, keeps Load from asking the
            // update question.
            Settings.Default.search_for_updates = 0;
            Environment.CurrentDirectory = TestHost.BinDir;
            var f = new MainForm();
            f.Show();
            // Handles the pending messages, so Load and the first layout have run before a test
            // reads any control.
            Application.DoEvents();
            return f;
        }

        static T Get<T>(MainForm f, string name) => (T)typeof(MainForm).GetField(name, Private).GetValue(f);
        static void Set(MainForm f, string name, string text) => Get<Control>(f, name).Text = text;
        static string Text(MainForm f, string name) => Get<Control>(f, name).Text;
        static void Check(MainForm f, string name, bool on = true)
        {
            // The name may denote a check box or a radio button; setting a radio button to true
            // clears the others of its group, which is how the tests switch a resistor between its
            // radio choices.
            if (Get<Control>(f, name) is CheckBox box) box.Checked = on;
            else Get<RadioButton>(f, name).Checked = on;
        }
        static object Call(MainForm f, string method, params object[] args) => typeof(MainForm).GetMethod(method, Private).Invoke(f, args);
        static ListView List(MainForm f) => Get<ListView>(f, "listView");
        static string Status(MainForm f) => Get<ToolStripStatusLabel>(f, "tstlblStatus").Text;
        /// <summary>
        /// SingleOrDefault gives null when no row matches and throws when two do, so a test that
        /// uses Row also asserts that the pair is listed once.
        /// </summary>
        static ListViewItem Row(MainForm f, int column1, string r1, int column2, string r2) =>
            List(f).Items.Cast<ListViewItem>().SingleOrDefault(i => i.SubItems[column1].Text == r1 && i.SubItems[column2].Text == r2);

        /// <summary>
        /// Both arrays are indexed by tab number and must keep the tab order 0, 1, 2.
        /// </summary>
        static readonly string[] Suffix = { "Schaltregler", "teiler", "parallel" };
        static readonly string[] Worker = { "bgrwSchaltregler", "bgrwTeiler", "bgrwParallel" };

        static void SelectTab(MainForm f, int tab)
        {
            Get<TabControl>(f, "tabcAll").SelectedIndex = tab;
            Application.DoEvents();
        }

        /// <summary>Selects the tab, ticks only one series (E12) and starts its search with Calculate.</summary>
        static void Start(MainForm f, int tab, int series = 12)
        {
            SelectTab(f, tab);
            // Every other series is unticked, so each value in the results carries E12.
            foreach (int e in new[] { 6, 12, 24, 48, 96 })
                Check(f, "chkbE" + e + "_" + Suffix[tab], e == series);
            Get<Button>(f, "btnBerechnen_" + Suffix[tab]).PerformClick();
        }

        /// <summary>Pumps messages until the tab's Calculate button is enabled again (the worker is done).</summary>
        static void Wait(MainForm f, int tab)
        {
            Button calculate = Get<Button>(f, "btnBerechnen_" + Suffix[tab]);
            // The worker's ProgressChanged and RunWorkerCompleted events are raised on this
            // thread, so they only run while messages are pumped here; the wait ends when both the
            // button and IsBusy say the search is over.
            TestHost.Pump(() => calculate.Enabled && !Get<BackgroundWorker>(f, Worker[tab]).IsBusy);
        }

        static void Search(MainForm f, int tab) { Start(f, tab); Wait(f, tab); }

        [Fact]
        public void Start_ShowsThreeTabsTheTableAndTheMenus()
        {
            using (MainForm f = Open())
            {
                Assert.Equal("Pointless Resistance", f.Text);
                Assert.Equal(new[] { "Switching regulator", "Voltage divider", "Parallel" },
                             Get<TabControl>(f, "tabcAll").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(new[] { "&File", "E&xtras", "Plugin", "&Help" },
                             Get<MenuStrip>(f, "mstMain").Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(Resource.sName, Status(f));
                Assert.Equal(View.Details, List(f).View);
                Assert.Equal(11, List(f).Columns.Count);            // regulator table after Load
                // No search runs yet, so every Cancel button is disabled.
                foreach (string s in Suffix)
                    Assert.False(Get<Button>(f, "btnAbbrechen_" + s).Enabled);
            }
        }

        [Fact]
        public void Parallel_500Ohm1PercentE12_Lists1kParallel1k()
        {
            using (MainForm f = Open())
            {
                Set(f, "txtbValue_parallel", "500");
                Set(f, "txtbToleranz_parallel", "1");
                Check(f, "rbtnR1Suchen_parallel");
                Check(f, "rbtnR2Suchen_parallel");
                int reports = 0;
                Get<BackgroundWorker>(f, "bgrwParallel").ProgressChanged += (s, e) => reports++;
                Search(f, 2);

                // Window 495 ... 505: 560||4,7k = 500,38 and 1k||1k = 500 (680||1,8k = 493,5 and 5,6k||560 = 509 miss).
                Assert.Equal(string.Format(Resource.sInfoFind, 2), Status(f));
                // Columns 0 to 5 hold the result, its deviation in percent, R1 and its series, R2
                // and its series; 1k||1k = 1000 × 1000 / 2000 = 500 exactly, so the deviation is
                // 0.
                Assert.Equal(new[] { "500,0000", "0,0000", "1k", "E12", "1k", "E12" },
                             Row(f, 2, "1k", 4, "1k").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                // Each pair is listed in one order only: the count of 2 leaves no room for
                // 4,7k||560.
                Assert.Equal("500,3802", Row(f, 2, "560", 4, "4,7k").Text);
                // Progress reports reach the window while the search runs.
                Assert.True(reports > 0);
            }
        }

        [Fact]
        public void Divider_12To6VoltE12_Lists1kOver1kWithoutDeviation()
        {
            using (MainForm f = Open())
            {
                Set(f, "txtbUe_teiler", "12");
                Set(f, "txtbUa_teiler", "6");
                Set(f, "txtbAbw_teiler", "1");
                Check(f, "rbtnR2NichtVerwenden_teiler");
                Check(f, "rbtnR4NichtVerwenden_teiler");
                Search(f, 1);

                // Only R1 = R3 hits the ratio 0,5 within 1 %: the 37 E12 values from 1k to 1M.
                Assert.Equal(37, List(f).Items.Count);
                // Columns 3 and 7 hold R1 and R3; 1k over 1k gives 12 V × 1k / (1k + 1k) = 6 V.
                ListViewItem row = Row(f, 3, "1k", 7, "1k");
                Assert.Equal("6,0000", row.SubItems[0].Text);
                Assert.Equal("0,000000", row.SubItems[1].Text);
                Assert.Equal("5,9400 ... 6,0600", row.SubItems[2].Text);   // 12 V * 0,99k / 2k ... 12 V * 1,01k / 2k
            }
        }

        [Fact]
        public void SwitchingRegulator_FbMenuChoosesFormula_SavesSetting_AndDisablesItsItem()
        {
            using (MainForm f = Open())
            {
                var toGnd = Get<ToolStripMenuItem>(f, "fBBezugAufGNDToolStripMenuItem");
                var toVref = Get<ToolStripMenuItem>(f, "fBBezugAufVrefToolStripMenuItem");
                Set(f, "txtbVref_Schaltregler", "1,25");
                Set(f, "txtbVout_Schaltregler", "5");
                Set(f, "txtbAbw_Schaltregler", "1");
                Check(f, "rbtnR2NichtVerwenden_Schaltregler");
                Check(f, "rbtnR4NichtVerwenden_Schaltregler");
                try
                {
                    // FB to GND: Vout = Vref * (1 + R1/R3), 1,25 V * (1 + 10k/3,3k) = 5,0379 V (+0,76 %).
                    toGnd.PerformClick();
                    Search(f, 0);
                    ListViewItem row = Row(f, 3, "10k", 7, "3,3k");
                    Assert.Equal(new[] { "5,0379", "0,757576" }, new[] { row.SubItems[0].Text, row.SubItems[1].Text });
                    // The swapped pair gives 1,25 V × (1 + 3,3k/10k) = 1,66 V, far outside 5 V ± 1
                    // %, so it is not listed under the GND formula.
                    Assert.Null(Row(f, 3, "3,3k", 7, "10k"));
                    // Invoked by reflection with no sender to run the context menu's Opening
                    // handler, which enables the item of the other reference, without showing the
                    // menu.
                    Call(f, "cmstSchaltregler_Opening", null, new CancelEventArgs());
                    Assert.False(toGnd.Enabled);
                    Assert.True(toVref.Enabled);

                    // FB to Vref: Vout = Vref * (1 + R3/R1); the choice is saved at once.
                    var picture = Get<PictureBox>(f, "pboxSchaltregler").BackgroundImage;
                    toVref.PerformClick();
                    Assert.NotSame(picture, Get<PictureBox>(f, "pboxSchaltregler").BackgroundImage);
                    // Reload reads the stored value back, so the assertion shows that the click
                    // saved it and did not only change it in memory.
                    Settings.Default.Reload();
                    Assert.False(Settings.Default.fb_to_gnd);
                    Call(f, "cmstSchaltregler_Opening", null, new CancelEventArgs());
                    Assert.True(toGnd.Enabled);
                    Assert.False(toVref.Enabled);
                    Search(f, 0);
                    // Under the Vref formula the same ratio fits with the resistors swapped: 1,25
                    // V × (1 + 10k/3,3k) = 5,0379 V with R1 = 3,3k.
                    Assert.Equal("5,0379", Row(f, 3, "3,3k", 7, "10k").Text);
                    Assert.Null(Row(f, 3, "10k", 7, "3,3k"));
                }
                finally { toGnd.PerformClick(); }
                // The GND reference is the setting's default, restored here so later tests and
                // runs start from it.
                Assert.True(Settings.Default.fb_to_gnd);
            }
        }

        [Fact]
        public void Cancel_StopsARunningSearch()
        {
            using (MainForm f = Open())
            {
                SelectTab(f, 1);
                foreach (int e in new[] { 6, 12, 24, 48, 96 })
                    Check(f, "chkbE" + e + "_teiler");
                Check(f, "rbtnR2Suchen_teiler");            // every series on all four resistors: a long search
                Check(f, "rbtnR4Suchen_teiler");
                Get<Button>(f, "btnBerechnen_teiler").PerformClick();
                Button cancel = Get<Button>(f, "btnAbbrechen_teiler");
                // Cancel is enabled once the search has started.
                Assert.True(cancel.Enabled);
                cancel.PerformClick();
                Wait(f, 1);

                Assert.Equal(Resource.sErrorCancel, Status(f));
                // A cancelled search shows no partial results and disables Cancel again.
                Assert.Empty(List(f).Items);
                Assert.False(cancel.Enabled);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void Progress_E48OnAllFourResistors_CountsAgainstTheResultLimit(int tab)
        {
            using (MainForm f = Open())
            {
                try
                {
                    // Load_Option is called so the open window takes the new limit.
                    Settings.Default.max_anzeige = 5;
                    Call(f, "Load_Option");
                    Set(f, "txtbVout_Schaltregler", "2,5");     // halves, as the divider below, so hits come early
                    Set(f, "txtbVref_Schaltregler", "1,25");
                    Set(f, "txtbUe_teiler", "12");
                    Set(f, "txtbUa_teiler", "6");
                    foreach (string r in new[] { "R1", "R2", "R3", "R4" })
                        Check(f, "rbtn" + r + "Suchen_" + Suffix[tab]);
                    int progress = 0;
                    // Keeps the highest percentage reported, the one the assertion checks.
                    Get<BackgroundWorker>(f, Worker[tab]).ProgressChanged += (s, e) => progress = Math.Max(progress, e.ProgressPercentage);
                    Start(f, tab, 48);
                    Wait(f, tab);

                    // 336 values each: 56616 pairs a branch, 3,2 billion pairs in all (past int's range).
                    // The estimate is capped at the 5 rows shown, so the sixth hit reports 100 * 6 / 5 / 2 = 60.
                    Assert.Equal(string.Format(Resource.sInfoFindMax, 5), Status(f));
                    // The pair count works out as 336 × 337 / 2 = 56616, and 56616 × 56616 ≈ 3,2
                    // billion exceeds int.MaxValue (2 147 483 647).
                    Assert.Equal(60, progress);
                }
                finally { Settings.Default.max_anzeige = 1000; }
            }
        }

        [Theory]
        [InlineData(0, "Calculate_Schaltregler_KeyUp")]
        [InlineData(1, "Calculate_Teiler_KeyUp")]
        [InlineData(2, "Calculate_Parallel_KeyUp")]
        public void Enter_WhileASearchRuns_StartsNoSecondOne(int tab, string keyUp)
        {
            using (MainForm f = Open())
            using (var release = new ManualResetEventSlim())
            {
                Get<BackgroundWorker>(f, Worker[tab]).DoWork += (s, e) => release.Wait();   // holds the search
                Start(f, tab);
                // The Enter key-up arrives while the worker is still busy; had it started a second
                // run, RunWorkerAsync on a busy worker would throw InvalidOperationException.
                Call(f, keyUp, null, new KeyEventArgs(Keys.Enter));
                release.Set();
                Wait(f, tab);

                // The status matches the count of the one finished run.
                Assert.Equal(string.Format(Resource.sInfoFind, List(f).Items.Count), Status(f));
            }
        }

        [Fact]
        public void ResultLimit_CapsTheRows_AndSaysTheMaximumWasReached()
        {
            using (MainForm f = Open())
            {
                try
                {
                    Settings.Default.max_anzeige = 5;
                    Call(f, "Load_Option");
                    Set(f, "txtbUe_teiler", "12");
                    Set(f, "txtbUa_teiler", "6");
                    Set(f, "txtbAbw_teiler", "1");
                    Search(f, 1);                                        // 37 hits without the limit

                    Assert.Equal(5, List(f).Items.Count);
                    Assert.Equal(string.Format(Resource.sInfoFindMax, 5), Status(f));
                    // The first five hits in search order are kept: R1 rising through the E12
                    // values from 1k.
                    Assert.Equal(new[] { "1k", "1,2k", "1,5k", "1,8k", "2,2k" }, List(f).Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                }
                finally { Settings.Default.max_anzeige = 1000; }
            }
        }

        [Theory]
        [InlineData(0, "txtbVref_Schaltregler", "sErrorVref", "3,3")]
        [InlineData(1, "txtbUe_teiler", "sErrorUe", "12")]
        [InlineData(2, "txtbToleranz_parallel", "sErrorDiff", "2")]
        public void InputCheck_BadField_ShowsItsMessage_WritesTheFallbackBack_AndDoesNotSearch(int tab, string field, string message, string fallback)
        {
            using (MainForm f = Open())
            {
                SelectTab(f, tab);
                Set(f, field, "abc");
                // The list TestHost.While returns holds the texts of the message boxes the click
                // brought up; exactly one is expected.
                List<string> texts = TestHost.While(() => Get<Button>(f, "btnBerechnen_" + Suffix[tab]).PerformClick());

                // The Resource properties may be non-public, hence NonPublic in the flags.
                Assert.Equal(new[] { (string)typeof(Resource).GetProperty(message, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null) }, texts);
                // The field gets its fallback value written back, and the lines below show no
                // search began: Calculate is still enabled, the status never said sStartCalculate
                // and the list is empty.
                Assert.Equal(fallback, Text(f, field));
                Assert.True(Get<Button>(f, "btnBerechnen_" + Suffix[tab]).Enabled);
                Assert.NotEqual(Resource.sStartCalculate, Status(f));
                Assert.Empty(List(f).Items);
            }
        }

        [Fact]
        public void InputCheck_UnderAPointCulture_ReadsThePointAsDecimalSeparator()
        {
            using (MainForm f = Open())
            {
                string[] fields = { "txtbVref_Schaltregler", "txtbUa_teiler", "txtbToleranz_parallel" };
                // Under en-US the point is the decimal separator, so all three inputs must pass.
                TestHost.UnderCulture("en-US", () =>
                {
                    Set(f, fields[0], "1.25");
                    Set(f, fields[1], "3.3");
                    Set(f, fields[2], "1.5");
                    bool[] ok = null;
                    // Each *_OK check is called directly; no message box may appear and each must
                    // return true.
                    Assert.Empty(TestHost.While(() => ok = new[] { "Calculate_Schaltregler_OK", "Calculate_teiler_OK", "Calculate_parallel_OK" }
                                                              .Select(m => (bool)Call(f, m)).ToArray()));
                    Assert.Equal(new[] { true, true, true }, ok);
                    // Valid input is left as typed, not rewritten.
                    Assert.Equal(new[] { "1.25", "3.3", "1.5" }, fields.Select(field => Text(f, field)));
                });
            }
        }

        [Fact]
        public void CtrlC_CopiesTheSelectedRowsAsTextTable()
        {
            using (MainForm f = Open())
            {
                Set(f, "txtbValue_parallel", "500");
                Set(f, "txtbToleranz_parallel", "1");
                Search(f, 2);
                Row(f, 2, "1k", 4, "1k").Selected = true;
                // Invoked with the list as sender and Ctrl+C as the key data, as a key-up in the
                // list would be.
                Call(f, "listView_KeyUp", List(f), new KeyEventArgs(Keys.Control | Keys.C));

                // Only the selected row is copied; each resistor cell joins value and series, and
                // the numbers are padded on the left under their headers.
                Assert.Equal("Parallel resistor - Calculation\r\n"
                    + " -----------------------------------------------------------\r\n"
                    + "| Result       | Deviation (%) | R1          | R2          |\r\n"
                    + "|-----------------------------------------------------------|\r\n"
                    + "|     500,0000 |         0,0000 |     1k (E12)|     1k (E12)|\r\n"
                    + " -----------------------------------------------------------\r\n", Clipboard.GetText());
            }
        }

        [Fact]
        public void RowClick_TakesTheSearchedValuesOverAsFixedValues()
        {
            using (MainForm f = Open())
            {
                Get<ToolStripMenuItem>(f, "fBBezugAufGNDToolStripMenuItem").PerformClick();
                Set(f, "txtbR2Fest_Schaltregler", "47k");
                // The default inputs give Vout 5 V and Vref 1,25 V, so with 1 % the ratio window
                // is 4,95/1,25 − 1 = 2,96 to 5,05/1,25 − 1 = 3,04.
                Search(f, 0);
                // First hit: R1 8,2k over R3 2,7k (ratio 3,037, the window is 2,960 ... 3,040).
                ListViewItem row = List(f).Items[0];
                Assert.Equal(new[] { "8,2k", "2,7k" }, new[] { row.SubItems[3].Text, row.SubItems[7].Text });
                row.Selected = true;
                // Clicking the selected row copies its searched resistors into the Fest text
                // boxes.
                Call(f, "listView_Click", List(f), EventArgs.Empty);

                Assert.Equal("8,2k", Text(f, "txtbR1Fest_Schaltregler"));
                Assert.Equal("2,7k", Text(f, "txtbR3Fest_Schaltregler"));
                Assert.Equal("47k", Text(f, "txtbR2Fest_Schaltregler"));   // R2 is not searched: it keeps its text
            }
        }

        static string PrintToPdf(MainForm f)
        {
            // TestHost.PrintToPdf gives back the text of the printed pages; the divider part below
            // splits it at form feeds, one per page.
            return TestHost.PrintToPdf(f, () => Get<ToolStripMenuItem>(f, "druckenToolStripMenuItem").PerformClick());
        }

        [Fact]
        public void Print_EachTabHasItsHeader_AndPagesAreNumbered()
        {
            using (MainForm f = Open())
            try
            {
                Get<ToolStripMenuItem>(f, "fBBezugAufGNDToolStripMenuItem").PerformClick();
                Search(f, 0);
                string regulator = PrintToPdf(f);
                Assert.Contains("Switching regulator - Calculation", regulator);
                Assert.Contains("Vout = 5V Vref = 1,25V Precision = 1%", regulator);
                Assert.Contains("| 5,0379 | 0,757576 | 10k (E12)| 3,3k (E12)|", regulator);
                Assert.Contains("Page 1/1", regulator);

                Set(f, "txtbValue_parallel", "500");
                Set(f, "txtbToleranz_parallel", "1");
                Search(f, 2);
                string parallel = PrintToPdf(f);
                Assert.Contains("Parallel resistor - Calculation", parallel);
                Assert.Contains("Searched resistor = 500 Ohm Precision = 1%", parallel);
                Assert.Contains("Page 1/1", parallel);

                // 37 rows; a page holds m_iLineCount - 9 of them (header, table frame, footer): here 44 - 9 = 35, 2 pages.
                Set(f, "txtbUe_teiler", "12");
                Set(f, "txtbUa_teiler", "6");
                Search(f, 1);
                int perPage = Get<int>(f, "m_iLineCount") - 9;
                // Ceiling division: with 35 rows a page, (37 + 34) / 35 = 2 pages.
                int pages = (37 + perPage - 1) / perPage;
                string[] divider = PrintToPdf(f).Split('\f');
                Assert.Equal(pages, divider.Length);
                for (int p = 1; p <= pages; p++)
                {
                    Assert.Contains("Voltage divider - Calculation", divider[p - 1]);
                    Assert.Contains("Ue = 12V Ua = 6V Precision = 1%", divider[p - 1]);
                    Assert.Contains("Page " + p + "/" + pages, divider[p - 1]);
                }
                // Across all pages each of the 37 rows appears once, so none is lost or doubled at
                // the page break.
                Assert.Equal(37, divider.Sum(page => page.Split('\n').Count(l => l.Contains("(E12)"))));
            }
            finally
            {
                // Mono leaves the print dialog and a hidden "printing" status form a job open.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d != f).ToList())
                    d.Dispose();
            }
        }

        [Fact]
        public void TabSettings_SavedOnClose_AreRestoredByANewWindow()
        {
            MainForm f = Open();
            Set(f, "txtbUe_teiler", "24");
            Check(f, "chkbE24_parallel");
            Check(f, "rbtnR2Fest_Schaltregler");
            Set(f, "txtbR2Fest_Schaltregler", "22k");
            Get<ToolStripMenuItem>(f, "beendenToolStripMenuItem1").PerformClick();   // File > Exit
            Application.DoEvents();
            // Exit closes and disposes the window, and that close is what writes the tab settings.
            Assert.True(f.IsDisposed);

            Settings_Teiler.Default.Reload();           // read back what the close wrote
            Settings_Parallel.Default.Reload();
            Settings_Schaltregler.Default.Reload();
            using (MainForm g = Open())
            {
                try
                {
                    Assert.Equal("24", Text(g, "txtbUe_teiler"));
                    Assert.True(Get<CheckBox>(g, "chkbE24_parallel").Checked);
                    Assert.True(Get<RadioButton>(g, "rbtnR2Fest_Schaltregler").Checked);
                    // Choosing R2 as fixed also enables its text box in the new window.
                    Assert.True(Get<TextBox>(g, "txtbR2Fest_Schaltregler").Enabled);
                    Assert.Equal("22k", Text(g, "txtbR2Fest_Schaltregler"));
                }
                finally
                {
                    // The changed values are set back, and the Close below saves them, so later
                    // windows do not start from them.
                    Set(g, "txtbUe_teiler", "12");
                    Check(g, "chkbE24_parallel", false);
                    Check(g, "rbtnR2NichtVerwenden_Schaltregler");
                    Set(g, "txtbR2Fest_Schaltregler", "10k");
                    g.Close();
                }
            }
        }

        [Fact]
        public void PluginMenu_ListsTheToolsPlugin_AndRunsIt()
        {
            using (MainForm f = Open())
            {
                ToolStripItem item = Get<ToolStripMenuItem>(f, "tsmiPlugin").DropDownItems.Cast<ToolStripItem>().Single();
                // Text and tooltip both hold the plugin's name, '&' included.
                Assert.Equal("Voltage&Devider", item.Text);
                Assert.Equal("Voltage&Devider", item.ToolTipText);

                item.PerformClick();
                Application.DoEvents();
                // The plugin's window is found by its type name, since this file does not
                // reference its type.
                Form tools = Application.OpenForms.Cast<Form>().Single(o => o.GetType().FullName == "Tools.Main");
                Assert.True(tools.Visible);
                tools.Close();
            }
        }

        [Fact]
        public void Menus_OpenOptionsInfoAndTheERangeTable()
        {
            using (MainForm f = Open())
            {
                // Each item must open exactly one dialog, whose text is compared in menu order.
                Assert.Equal(new[] { "Options", "Info", "E-range table" },
                    new[] { "optionenToolStripMenuItem", "infoToolStripMenuItem", "showERangeTableToolStripMenuItem" }
                        .Select(m => TestHost.While(() => Get<ToolStripMenuItem>(f, m).PerformClick()).Single()));
            }
        }
    }
}
