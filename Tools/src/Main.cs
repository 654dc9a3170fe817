/*
 * Computes a two-leg voltage divider in which R1 and R3 can each be put in parallel with R2 and
 * R4. The radio buttons choose whether Ue or Ua is the given voltage, and the other one is
 * computed. Inputs_OK parses every text box, substitutes a default and shows an error for each
 * field that fails, and writes every value back in a normalized format. Calculate then reads those
 * rewritten boxes. It runs from the button, or from the Enter key in any input box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using PR_Function;

namespace Tools
{
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();

            // default settings
            gboxUe.Enabled = true;
            // Checking this fires rbtnUe_CheckedChanged. Because rbtnUa shares its group box, it
            // is unchecked automatically.
            rbtnUe.Checked = true;

            gboxUa.Enabled = false;
            rbtnUa.Checked = false;

            txtbR1.Text = StaticF.ResistorConvert(1000);
            txtbR2.Text = StaticF.ResistorConvert(1000);

            txtbR3.Text = StaticF.ResistorConvert(1000);
            txtbR4.Text = StaticF.ResistorConvert(1000);

            txtbUe.Text = 12.0.ToString("f2");
            txtbUa.Text = 3.0.ToString("f2");

            // The designer leaves both boxes unchecked, so these assignments fire the handlers and
            // R2 and R4 start out disabled.
            cboxR2NotUse.Checked = true;
            cboxR4NotUse.Checked = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A checked box greys out R2, and Calculate then uses R1 alone for the upper leg.
        /// </summary>
        private void cboxNotUse_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxR2NotUse.Checked == true)
            {
                txtbR2.Enabled = false;
                lblR2.Enabled = false;
            }
            else
            {
                txtbR2.Enabled = true;
                lblR2.Enabled = true;
            }
        }

        private void cboxR4NotUse_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxR4NotUse.Checked == true)
            {
                txtbR4.Enabled = false;
                lblR4.Enabled = false;
            }
            else
            {
                txtbR4.Enabled = true;
                lblR4.Enabled = true;
            }
        }

        /// <summary>
        /// Returns false if any field fails to parse. Every field is still rewritten, so bad text
        /// is replaced by its default: Ue 12, Ua 3.3, each resistor 1000. For example, in a culture
        /// whose decimal separator is a comma, "12.5" becomes "12,5", parses as 12.5 and is written
        /// back as "12,50".
        /// </summary>
        private bool Inputs_OK()
        {
            bool bRetVal = true;

            // A point is read as the decimal separator in every culture, a comma only where it is one.
            string sDecimalSeperator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            txtbUe.Text = txtbUe.Text.Replace(".", sDecimalSeperator);
            txtbUa.Text = txtbUa.Text.Replace(".", sDecimalSeperator);
            txtbR1.Text = txtbR1.Text.Replace(".", sDecimalSeperator);
            txtbR2.Text = txtbR2.Text.Replace(".", sDecimalSeperator);
            txtbR3.Text = txtbR3.Text.Replace(".", sDecimalSeperator);
            txtbR4.Text = txtbR4.Text.Replace(".", sDecimalSeperator);

            double dUe, dUa, dR1, dR2, dR3, dR4;
            // Ue
            try { dUe = Convert.ToDouble(txtbUe.Text); }
            catch
            {
                dUe = 12.0;
                MessageBox.Show(
                        string.Format(Resource.sErrorInput, "Ue"),
                        "ERROR",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                bRetVal = false;
            }
            // Ua
            try { dUa = Convert.ToDouble(txtbUa.Text); }
            catch
            {
                dUa = 3.3;
                MessageBox.Show(
                        string.Format(Resource.sErrorInput, "Ua"),
                        "ERROR",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                bRetVal = false;
            }
            // R1
            try { dR1 = StaticF.ResistorConvert(txtbR1.Text); }
            catch
            {
                dR1 = 1000;
                MessageBox.Show(
                        string.Format(Resource.sErrorInput, "R1"),
                        "ERROR",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                bRetVal = false;
            }
            // R2
            try { dR2 = StaticF.ResistorConvert(txtbR2.Text); }
            catch 
            {
                dR2 = 1000;
                MessageBox.Show(
                        string.Format(Resource.sErrorInput, "R2"),
                        "ERROR",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                bRetVal = false;
            }
            // R3
            try { dR3 = StaticF.ResistorConvert(txtbR3.Text); }
            catch 
            {
                dR3 = 1000;
                MessageBox.Show(
                        string.Format(Resource.sErrorInput, "R3"),
                        "ERROR",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                bRetVal = false;
            }
            // R4
            try { dR4 = StaticF.ResistorConvert(txtbR4.Text); }
            catch 
            {
                dR4 = 1000;
                MessageBox.Show(
                        string.Format(Resource.sErrorInput, "R4"),
                        "ERROR",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                bRetVal = false;
            }

            txtbUe.Text = dUe.ToString("f2");
            txtbUa.Text = dUa.ToString("f2");
            txtbR1.Text = StaticF.ResistorConvert(dR1);
            txtbR2.Text = StaticF.ResistorConvert(dR2);
            txtbR3.Text = StaticF.ResistorConvert(dR3);
            txtbR4.Text = StaticF.ResistorConvert(dR4);

            return bRetVal;
        }

        /// <summary>
        /// Only Return triggers a calculation. The &amp;&amp; stops Calculate from running when
        /// Inputs_OK reports a bad field.
        /// </summary>
        private void Calculate_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) && Inputs_OK())
            {
                Calculate(sender, new EventArgs());
            }
        }

        /// <summary>
        /// The return value of Inputs_OK is ignored here. After that call every box holds a parsed
        /// or default value, which the code below reads back.
        /// </summary>
        private void Calculate(object sender, EventArgs e)
        {
            Inputs_OK();

            double dR1Parallel, dR3Parallel, dUe, dUa;

            if (cboxR2NotUse.Checked == true)
            {
                dR1Parallel = StaticF.ResistorConvert(txtbR1.Text);
            }
            else
            {
                double dR1, dR2;
                dR1 = StaticF.ResistorConvert(txtbR1.Text);
                dR2 = StaticF.ResistorConvert(txtbR2.Text);

                // This is the parallel resistance. For example, R1 = R2 = 1000 gives 1000000 /
                // 2000 = 500.
                dR1Parallel = (dR1 * dR2) / (dR1 + dR2);
            }

            if (cboxR4NotUse.Checked == true)
            {
                dR3Parallel = StaticF.ResistorConvert(txtbR3.Text);
            }
            else
            {
                double dR3, dR4;
                dR3 = StaticF.ResistorConvert(txtbR3.Text);
                dR4 = StaticF.ResistorConvert(txtbR4.Text);

                dR3Parallel = (dR3 * dR4) / (dR3 + dR4);
            }

            // Ua given: Ue = (R1p + R3p) * Ua / R3p. With R1p = R3p = 1000 and Ua = 3, Ue becomes
            // 6.00. If R3p is 0, double division yields Infinity or NaN rather than throwing.
            if (rbtnUa.Checked == true)
            {
                dUa = Convert.ToDouble(txtbUa.Text);
                dUe = ((dR1Parallel + dR3Parallel) * dUa) / dR3Parallel;

                txtbUe.Text = dUe.ToString("f2");
            }
            else if (rbtnUe.Checked == true)
            {
                dUe = Convert.ToDouble(txtbUe.Text);
                // Ue given: Ua = R3p / (R1p + R3p) * Ue. With equal legs and Ue = 12, Ua becomes
                // 6.00.
                dUa = (dR3Parallel / (dR1Parallel + dR3Parallel)) * dUe;

                txtbUa.Text = dUa.ToString("f2");
            }
            else
            {
                // Reached only when neither radio button is checked.
                MessageBox.Show(
                    "Cant calculate the voltage",
                    "ERROR",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the group box of the chosen input voltage is editable. The computed voltage's box
        /// stays disabled but is still written by Calculate.
        /// </summary>
        private void rbtnUe_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnUe.Checked == true)
            {
                gboxUe.Enabled = true;
            }
            else
            {
                gboxUe.Enabled = false;
            }
        }

        private void rbtnUa_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnUa.Checked == true)
            {
                gboxUa.Enabled = true;
            }
            else
            {
                gboxUa.Enabled = false;
            }
        }
    }
}
