/*
 * Builds a fixed-size dialog in code and fills it from one of two stores. The parameterless
 * constructor reads Properties.Settings. The other constructor takes a PR_Function.Settings, first
 * runs the parameterless one and then overwrites the controls. m_Settings records which store is
 * in use, and btnOK_Click writes the controls back to that store, saves it and closes the dialog
 * with OK; Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PointlessResistance.FormOption
{
    /// <summary>
    /// Edits the options: language, the most results shown, the update search at start and, for
    /// the program settings of PR_Function, the decimal separator. OK saves them.
    /// </summary>
    public class OptionForm : Form
    {
        // null when the form edits Properties.Settings
        private PR_Function.Settings m_Settings;

        private ComboBox cboxLanguage = new ComboBox();
        private NumericUpDown nudShowCount = new NumericUpDown();
        private ComboBox cboxDecimalSeperator = new ComboBox();
        private CheckBox chkbAutoUpdate = new CheckBox();

        /// <summary>
        /// Edits Properties.Settings.
        /// </summary>
        public OptionForm()
        {
            this.Text = "Options";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(330, 170);

            cboxLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            cboxLanguage.Items.AddRange(new object[] { "english", "german" });
            nudShowCount.Minimum = 1;
            nudShowCount.Maximum = 100000;
            cboxDecimalSeperator.DropDownStyle = ComboBoxStyle.DropDownList;
            cboxDecimalSeperator.Items.AddRange(new object[] { ",", "." });
            chkbAutoUpdate.Text = "search for updates at start";

            AddRow(0, "Language", cboxLanguage);
            AddRow(1, "Results shown (max.)", nudShowCount);
            AddRow(2, "Decimal separator", cboxDecimalSeperator);
            // The check box is placed where a fourth AddRow would put its control top: 12 + 3 × 30
            // = 102.
            chkbAutoUpdate.Bounds = new Rectangle(12, 102, 300, 22);

            // OK has no DialogResult, so clicking it or pressing Enter runs btnOK_Click, which
            // closes the dialog only after saving. Cancel and Escape close at once with nothing
            // written.
            Button btnOK = new Button() { Text = "OK", Bounds = new Rectangle(162, 135, 75, 25) };
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(243, 135, 75, 25) };
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new Control[] { chkbAutoUpdate, btnOK, btnCancel });

            // Properties.Settings has no decimal separator
            cboxDecimalSeperator.Enabled = false;
            // A stored language that is not exactly english or german selects nothing, so OK then
            // saves an empty string.
            cboxLanguage.SelectedItem = Properties.Settings.Default.selected_language;
            // Math.Max turns a stored 0 or negative count into 1, since a Value below Minimum
            // throws ArgumentOutOfRangeException.
            nudShowCount.Value = Math.Max(1, Properties.Settings.Default.max_anzeige);
            chkbAutoUpdate.Checked = Properties.Settings.Default.search_for_updates == 1;
        }

        /// <summary>
        /// Edits the program settings of PR_Function.
        /// </summary>
        public OptionForm(PR_Function.Settings settings) : this()
        {
            m_Settings = settings;
            cboxDecimalSeperator.Enabled = true;
            // A Language missing from the list leaves the entry that this() chose from
            // Properties.Settings selected.
            cboxLanguage.SelectedItem = settings.Language;
            nudShowCount.Value = Math.Max(1, settings.ShowCount);
            // A separator other than , or . selects nothing, and OK then leaves DecimalSeperator
            // unchanged.
            cboxDecimalSeperator.SelectedItem = settings.DecimalSeperator;
            chkbAutoUpdate.Checked = settings.AutoUpdate == 1;
        }

        /// <summary>
        /// Rows are 30 pixels apart, with the control 3 pixels above its label; for row 2 the label
        /// sits at y 75 and the control at y 72.
        /// </summary>
        private void AddRow(int iRow, string sLabel, Control control)
        {
            this.Controls.Add(new Label() { Text = sLabel, Bounds = new Rectangle(12, 15 + iRow * 30, 150, 20) });
            control.Bounds = new Rectangle(170, 12 + iRow * 30, 148, 22);
            this.Controls.Add(control);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // an empty language keeps the system language
            string sLanguage = cboxLanguage.SelectedItem == null ? "" : (string)cboxLanguage.SelectedItem;

            if (m_Settings != null)
            {
                m_Settings.Language = sLanguage;
                m_Settings.ShowCount = (int)nudShowCount.Value;
                if (cboxDecimalSeperator.SelectedItem != null)
                    m_Settings.DecimalSeperator = (string)cboxDecimalSeperator.SelectedItem;
                m_Settings.AutoUpdate = chkbAutoUpdate.Checked ? 1 : 0;
                // Save runs before DialogResult is set, so if it throws, the dialog stays open.
                m_Settings.Save();
            }
            else
            {
                Properties.Settings.Default.selected_language = sLanguage;
                Properties.Settings.Default.max_anzeige = (int)nudShowCount.Value;
                Properties.Settings.Default.search_for_updates = chkbAutoUpdate.Checked ? 1 : 0;
                Properties.Settings.Default.Save();
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
