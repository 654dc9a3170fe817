/*
 * Tests the BelvaTra logger, updater and bug report against a Server object that runs an
 * HttpListener on a loopback prefix in the test process: GET answers come from its Files table and
 * POST bodies are collected. The update tests compile a small executable at run time whose only
 * effect is a marker file, so starting the downloaded update can be seen from outside. The dialog
 * tests hand TestHost.While a lambda that clicks a button on the form the call opens.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BelvaTra.BugReport.Class;
using BelvaTra.Logger;
using BelvaTra.Updater.Class;
using Microsoft.CSharp;
using Xunit;

namespace Tests
{
    public class BelvaTraTests
    {
        private static string TempDir()
        {
            // A fresh random folder for each call; nothing removes it after the test.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        // Loopback server: GET answers Files[path], POST bodies are collected in Posts.
        private sealed class Server : IDisposable
        {
            private readonly HttpListener m_Listener = new HttpListener();
            /// <summary>
            /// Files is keyed by the request's absolute path, so this prefix must be the server
            /// root for the "/Widerstand/..." keys of UpdaterFor and the tests to match.
            /// </summary>
            public readonly string Url = MyWebRequestTests.Prefix();
            public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
            public readonly List<string> Posts = new List<string>();

            public Server()
            {
                m_Listener.Prefixes.Add(Url);
                m_Listener.Start();
                // Once Dispose closes the listener, GetContext throws and the catch ends this
                // loop.
                Task.Run(() =>
                {
                    while (true)
                    {
                        HttpListenerContext c;
                        try { c = m_Listener.GetContext(); } catch { return; }
                        // data starts as "OK", which is what a POST gets back; on a GET miss
                        // TryGetValue sets it to null, so the 404 is sent with no body.
                        byte[] data = Encoding.UTF8.GetBytes("OK");
                        if (c.Request.HttpMethod == "POST")
                            lock (Posts) Posts.Add(new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd());
                        else if (!Files.TryGetValue(c.Request.Url.AbsolutePath, out data))
                            c.Response.StatusCode = 404;
                        if (data != null) c.Response.OutputStream.Write(data, 0, data.Length);
                        c.Response.Close();
                    }
                });
            }

            public void Dispose() { m_Listener.Close(); }
        }

        private static T Find<T>(Form form, string text = null) where T : Control
        {
            // Only the form's direct child controls are searched; First throws
            // InvalidOperationException if none has type T and the given text.
            return form.Controls.OfType<T>().First(c => text == null || c.Text == text);
        }

        // A small update file that writes "started" and its arguments into marker.
        private static byte[] MarkerExe(string marker)
        {
            // The file is named Setup.exe, the name UpdaterFor writes on the second line of
            // version.txt. Its Main writes "started" followed by its arguments joined by spaces,
            // so a start with the single argument "/S" leaves "started/S".
            string exe = Path.Combine(TempDir(), "Setup.exe");
            string source = "class P { static void Main(string[] a) { System.IO.File.WriteAllText(@\"" + marker
                            + "\", \"started\" + string.Join(\" \", a)); } }";
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { GenerateExecutable = true, OutputAssembly = exe }, source);
            Assert.False(result.Errors.HasErrors);
            return File.ReadAllBytes(exe);
        }

        private static string WaitForFile(string file)
        {
            // Polls for up to 100 × 100 ms = 10 s, then waits 200 ms more so the writing process
            // can finish; a file that never appears makes ReadAllText throw FileNotFoundException.
            for (int i = 0; i < 100 && !File.Exists(file); i++) Thread.Sleep(100);
            Thread.Sleep(200);
            return File.ReadAllText(file);
        }

        private static Update UpdaterFor(Server server, string version)
        {
            // version.txt holds the offered version on its first line and the update's file name
            // on the second. The installed version it is compared with is that of the test
            // assembly, so "99.0.0" counts as newer and "0.9.0" as older.
            server.Files["/Widerstand/version.txt"] = Encoding.UTF8.GetBytes(version + "\r\nSetup.exe\r\n");
            return new Update(Assembly.GetExecutingAssembly(), server.Url + "Widerstand/");
        }

        [Fact]
        public void Logger_WritesFormattedLinesFromTheConfiguredLevelOn()
        {
            string dir = TempDir();
            string config = Path.Combine(dir, "LoggerConfig.xml");
            // The path is relative; the assertion below expects it resolved against the config
            // file's folder.
            File.WriteAllText(config, "<LoggerConfig><Level>Debug</Level><Path>log</Path></LoggerConfig>");
            SmallLogger log = SmallLogger.GetLogger("Program", config);
            log.Verbose("hidden {0}", 1);
            log.Debug("shown {0}", 42);
            // This logger gets no config file, yet the test expects its line in the same folder,
            // so the settings read above are expected to hold for loggers created later.
            SmallLogger.GetLogger("MainForm").Error("failed ({0})", "reason");

            Assert.Equal(Path.Combine(dir, "log"), SmallLogger.LogPath);
            string text = string.Concat(Directory.GetFiles(SmallLogger.LogPath).Select(File.ReadAllText));
            Assert.Contains("Program: shown 42", text);
            Assert.Contains("MainForm: failed (reason)", text);
            Assert.DoesNotContain("hidden", text);
        }

        [Fact]
        public void Update_IsAvailableOnlyForANewerVersion()
        {
            using (var server = new Server())
            {
                // Check is true both times because the server answered; only IsAvailable depends
                // on the version.
                Update newer = UpdaterFor(server, "99.0.0");
                Assert.True(newer.Check());
                Assert.True(newer.IsAvailable);
                Update older = UpdaterFor(server, "0.9.0");
                Assert.True(older.Check());
                Assert.False(older.IsAvailable);
            }
        }

        [Fact]
        public void Update_DoUpdateFetchesTheNamedFileAndStartsItUnattended()
        {
            string marker = Path.Combine(TempDir(), "marker.txt");
            using (var server = new Server())
            {
                server.Files["/Widerstand/Setup.exe"] = MarkerExe(marker);
                Update update = UpdaterFor(server, "99.0.0");
                Assert.True(update.Check());
                // The unattended update starts the fetched file with the argument "/S", as the
                // marker shows; the form's button in the next test starts it with none.
                Assert.True(update.DoUpdate(true));
                Assert.Equal("started/S", WaitForFile(marker));
            }
        }

        [Fact]
        public void Update_FormButtonStartsTheUpdate()
        {
            string marker = Path.Combine(TempDir(), "marker.txt");
            using (var server = new Server())
            {
                server.Files["/Widerstand/Setup.exe"] = MarkerExe(marker);
                Update update = UpdaterFor(server, "99.0.0");
                TestHost.While(() => Assert.True(update.ShowUpdateForm()), form => { Find<Button>(form, "Update").PerformClick(); return true; });
                Assert.Equal("started", WaitForFile(marker));
            }
        }

        [Fact]
        public void Update_CheckIsFalseWhenTheServerIsUnreachable()
        {
            // No Server is started on this prefix, and the test expects Check to answer false
            // rather than throw.
            Assert.False(new Update(Assembly.GetExecutingAssembly(), MyWebRequestTests.Prefix()).Check());
        }

        [Fact]
        public void BugReport_SendPostsInfoTextAndAttachedFiles()
        {
            string folder = TempDir();
            File.WriteAllText(Path.Combine(folder, "today.log"), "a log line");
            using (var server = new Server())
            {
                var report = new BugReportClass(server.Url + "Widerstand/", "Program ver. 1.2");
                report.AdditionalInformation(folder);
                TestHost.While(() => Assert.Equal(BugReport_DialogResult.BUG_REPORT_SUCCESS, report.ShowDialog()), form =>
                {
                    Find<TextBox>(form).Text = "It crashed";
                    Find<Button>(form, "Send").PerformClick();
                    return true;
                });
                // The single POST carries the program text, the typed description and the log file
                // from the folder given to AdditionalInformation, as a multipart part named by its
                // file name.
                string body = Assert.Single(server.Posts);
                Assert.Contains("Program ver. 1.2", body);
                Assert.Contains("It crashed", body);
                Assert.Contains("filename=\"today.log\"", body);
                Assert.Contains("a log line", body);
            }
        }

        [Fact]
        public void BugReport_CancelSendsNothing()
        {
            using (var server = new Server())
            {
                var report = new BugReportClass(server.Url, "Program");
                TestHost.While(() => Assert.Equal(BugReport_DialogResult.BUG_REPORT_CANCEL, report.ShowDialog()),
                              form => { Find<Button>(form, "Cancel").PerformClick(); return true; });
                // Cancel closes the dialog with BUG_REPORT_CANCEL before any request is sent.
                Assert.Empty(server.Posts);
            }
        }

        [Fact]
        public void BugReport_UnreachableServerGivesTheConnectionError()
        {
            var report = new BugReportClass(MyWebRequestTests.Prefix(), "Program");
            // With no server on the prefix, Send ends the dialog with the connection-error result.
            TestHost.While(() => Assert.Equal(BugReport_DialogResult.BUG_REPORT_CONNECTION_ERROR, report.ShowDialog()),
                          form => { Find<Button>(form, "Send").PerformClick(); return true; });
        }
    }
}
