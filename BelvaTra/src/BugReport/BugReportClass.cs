namespace BelvaTra.BugReport.Class {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// A dialog to write a bug or feature report. Send posts it to the url as
    /// multipart/form-data: the fields "application" and "text", and one part "file" (with its
    /// file name) for each file of the folder given to AdditionalInformation.
    /// </summary>
    public class BugReportClass {
        private readonly string m_Url;
        private readonly string m_ApplicationInfo;
        private string m_Folder;

        public BugReportClass(string url, string applicationInfo) {
            m_Url = url;
            m_ApplicationInfo = applicationInfo;
        }

        /// <summary>The files of this folder go with the report.</summary>
        public void AdditionalInformation(string folder) {
            m_Folder = folder;
        }

        public BugReport_DialogResult ShowDialog() {
            // Stays BUG_REPORT_CANCEL unless Send ran, so the Cancel button, Escape and the close
            // box all report a cancel.
            BugReport_DialogResult result = BugReport_DialogResult.BUG_REPORT_CANCEL;
            using (Form form = new Form()) {
                form.Text = "Bug / feature report";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(420, 290);

                Label label = new Label();
                label.SetBounds(12, 12, 396, 34);
                label.Text = m_ApplicationInfo + "\r\nDescribe the bug or the feature you wish:";

                TextBox textBox = new TextBox();
                textBox.SetBounds(12, 50, 396, 190);
                textBox.Multiline = true;
                textBox.ScrollBars = ScrollBars.Vertical;

                Button send = new Button();
                send.SetBounds(232, 252, 85, 26);
                send.Text = "Send";
                // Send runs on the UI thread, so the dialog hangs until the server replies. The
                // result is set before Close so that ShowDialog returns it.
                send.Click += delegate {
                    form.Cursor = Cursors.WaitCursor;
                    result = Send(textBox.Text);
                    form.Close();
                };

                Button cancel = new Button();
                cancel.SetBounds(323, 252, 85, 26);
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;

                form.Controls.AddRange(new Control[] { label, textBox, send, cancel });
                form.CancelButton = cancel;
                form.ShowDialog();
            }
            return result;
        }

        private BugReport_DialogResult Send(string text) {
            // The boundary must not occur inside any part. A fresh Guid in "N" form gives 32 hex
            // digits, 36 characters with the leading dashes.
            string boundary = "----" + Guid.NewGuid().ToString("N");
            // The whole body, every file included, is built in memory first because ContentLength
            // must be set before the request stream opens.
            MemoryStream body = new MemoryStream();
            WritePart(body, boundary, "application", null, Encoding.UTF8.GetBytes(m_ApplicationInfo));
            WritePart(body, boundary, "text", null, Encoding.UTF8.GetBytes(text));
            // With no folder, or one that does not exist, only the two text fields are sent.
            // GetFiles takes no files from subfolders.
            if (m_Folder != null && Directory.Exists(m_Folder)) {
                foreach (string file in Directory.GetFiles(m_Folder)) {
                    WritePart(body, boundary, "file", Path.GetFileName(file), File.ReadAllBytes(file));
                }
            }
            // The closing delimiter ends the body. The CRLF that ends each part belongs to this
            // delimiter line.
            byte[] end = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
            body.Write(end, 0, end.Length);

            try {
                WebRequest webRequest = WebRequest.Create(m_Url);
                webRequest.Method = "POST";
                webRequest.ContentType = "multipart/form-data; boundary=" + boundary;
                // Must equal the bytes written below. The body is complete at this point, so it
                // does.
                webRequest.ContentLength = body.Length;
                using (Stream stream = webRequest.GetRequestStream()) {
                    body.WriteTo(stream);
                }
                // GetResponse sends the request and waits for the reply. A status other than
                // success throws a WebException instead of returning. Closing the response frees
                // the connection.
                webRequest.GetResponse().Close();
                return BugReport_DialogResult.BUG_REPORT_SUCCESS;
            }
            catch (WebException ex) {
                // A reply with an error status comes as a WebException with a response.
                return ex.Response != null ? BugReport_DialogResult.BUG_REPORT_SERVER_ERROR
                                           : BugReport_DialogResult.BUG_REPORT_CONNECTION_ERROR;
            }
        }

        private static void WritePart(Stream body, string boundary, string name, string fileName, byte[] data) {
            // Example header: --B CRLF Content-Disposition: form-data; name="text" CRLF CRLF,
            // followed by the data. File parts add a filename and a Content-Type line.
            string header = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + name + "\""
                            + (fileName != null ? "; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream" : "")
                            + "\r\n\r\n";
            byte[] bytes = Encoding.UTF8.GetBytes(header);
            body.Write(bytes, 0, bytes.Length);
            body.Write(data, 0, data.Length);
            // The next delimiter must start on a new line. This CRLF is not counted as part of the
            // data.
            body.Write(new byte[] { 13, 10 }, 0, 2);
        }
    }
}
