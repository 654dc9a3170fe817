using System.Drawing;
using System.Windows.Forms;

namespace PointlessResistance.FormSplash
{
    /// <summary>
    /// Shown while the program starts: its name, version and the current start step.
    /// </summary>
    public class SplashForm : Form
    {
        private Label lblName = new Label();
        private Label lblVersion = new Label();
        private Label lblStatus = new Label();

        public SplashForm(string sName)
        {
            this.Text = sName;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(400, 110);

            lblName.Text = sName;
            lblName.Font = new Font(this.Font.FontFamily, 16f, FontStyle.Bold);
            lblName.Bounds = new Rectangle(10, 10, 380, 35);
            lblVersion.Bounds = new Rectangle(10, 50, 380, 20);
            lblStatus.Bounds = new Rectangle(10, 80, 380, 20);
            this.Controls.AddRange(new Control[] { lblName, lblVersion, lblStatus });
        }

        // The start-up runs on the UI thread, so each text is painted at once.
        public void SetVersion(string sVersion)
        {
            lblVersion.Text = sVersion;
            lblVersion.Refresh();
        }

        public void SetStatus(string sStatus)
        {
            lblStatus.Text = sStatus;
            lblStatus.Refresh();
        }
    }
}
