namespace BelvaTra.Updater.Class {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Asks the update server for the newest version. The server holds "version.txt" in its
    /// folder: the first line is the newest version, the second the update file (a name in the
    /// same folder or a full URL), e.g. "1.1.0" and "Setup.exe".
    /// </summary>
    public class Update {
        private readonly Version m_Version;
        private readonly Uri m_Server;
        private Version m_NewVersion;
        private Uri m_File;
        private string m_Error;

        public Update(Assembly assembly, string server) {
            m_Version = assembly.GetName().Version;
            m_Server = new Uri(server);
        }

        /// <summary>True when the newest version is newer than the assembly's.</summary>
        public bool IsAvailable {
            get { return m_NewVersion != null && m_NewVersion > m_Version; }
        }

        /// <summary>Reads the server's version.txt; true when it could be read.</summary>
        public bool Check() {
            try {
                string[] lines = MyWebRequest.GetUrlResponse(new Uri(m_Server, "version.txt").ToString(), true)
                                             .Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                m_NewVersion = new Version(lines[0].Trim());
                m_File = new Uri(m_Server, lines[1].Trim());
                return true;
            }
            catch (Exception ex) {
                m_Error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Fetches the update file into a new temporary folder and starts it; unattended passes
        /// "/S" to it (a silent install, nobody is asked). True when it was started.
        /// </summary>
        public bool DoUpdate(bool unattended) {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, Path.GetFileName(m_File.LocalPath));
            using (WebClient webClient = new WebClient()) {
                webClient.DownloadFile(m_File, file);
            }
            return Process.Start(file, unattended ? "/S" : "") != null;
        }

        /// <summary>Shows this and the newest version; true when the user started an update.</summary>
        public bool ShowUpdateForm() {
            Check();
            bool started = false;
            using (Form form = new Form()) {
                form.Text = "Update";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(360, 110);

                Label label = new Label();
                label.SetBounds(12, 12, 336, 50);
                label.Text = "Installed version: " + m_Version + "\r\nNewest version: "
                             + (m_NewVersion != null ? m_NewVersion.ToString() : "unknown (" + m_Error + ")");

                Button update = new Button();
                update.SetBounds(172, 72, 85, 26);
                update.Text = "Update";
                update.Enabled = IsAvailable;
                update.Click += delegate {
                    try {
                        started = DoUpdate(false);
                        if (started) {
                            form.Close();
                        }
                    }
                    catch (Exception ex) {
                        MessageBox.Show(form, ex.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };

                Button close = new Button();
                close.SetBounds(263, 72, 85, 26);
                close.Text = "Close";
                close.DialogResult = DialogResult.Cancel;

                form.Controls.AddRange(new Control[] { label, update, close });
                form.AcceptButton = update;
                form.CancelButton = close;
                form.ShowDialog();
            }
            return started;
        }
    }
}
