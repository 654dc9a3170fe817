using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace PointlessResistance.FormInfo
{
    /// <summary>
    /// Shows name, version and copyright of the program, as its assembly gives them.
    /// </summary>
    public class InfoForm : Form
    {
        public InfoForm()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The assembly must carry both attributes, because GetCustomAttribute gives null for a
            // missing one and the labels read them directly.
            AssemblyProductAttribute product = (AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute));
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)assembly.GetCustomAttribute(typeof(AssemblyCopyrightAttribute));

            this.Text = "Info";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 130);

            Label lblName = new Label() { Text = product.Product, Bounds = new Rectangle(12, 12, 296, 25) };
            lblName.Font = new Font(this.Font, FontStyle.Bold);
            // Version shows all four parts, as in 1.2.0.0.
            Label lblVersion = new Label() { Text = "Version " + assembly.GetName().Version, Bounds = new Rectangle(12, 42, 296, 20) };
            Label lblCopyright = new Label() { Text = copyright.Copyright, Bounds = new Rectangle(12, 67, 296, 20) };
            // DialogResult OK closes the form without a click handler, and AcceptButton gives
            // Enter the same effect.
            Button btnOK = new Button() { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(233, 95, 75, 25) };
            this.AcceptButton = btnOK;
            this.Controls.AddRange(new Control[] { lblName, lblVersion, lblCopyright, btnOK });
        }
    }
}
