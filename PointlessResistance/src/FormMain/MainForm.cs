/*
 * Starts the switching-regulator calculation on bgrwSchaltregler, but only once
 * Calculate_Schaltregler_OK accepts the input. Before starting, it clears the result list, shows a
 * wait cursor and status, and switches the buttons so that only cancel can be used.
 */
using System;
using System.Windows.Forms;

namespace PointlessResistance.FormMain
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Methode bei Klick auf "berechnen" im Tab "Schaltregler"
        /// </summary>
        private void btnBerechnen_Schaltregler_Click(object sender, EventArgs e)
        {
            if (Calculate_Schaltregler_OK())
            {
                this.btnAbbrechen_Schaltregler.Enabled = true;
                this.btnAbbrechen_Schaltregler.Update();
                // Disabling the start button stops a second click from calling RunWorkerAsync
                // while the worker is busy, which would throw.
                this.btnBerechnen_Schaltregler.Enabled = false;
                this.btnBerechnen_Schaltregler.Update();

                ResetListView_Schaltregler();

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                tstlblStatus.Text = Resource.sStartCalculate;

                // Anzeige neu zeichnen
                System.Windows.Forms.Application.DoEvents();

                bgrwSchaltregler.RunWorkerAsync();
            }
        }
    }
}
