using System;
using System.Windows.Forms;

namespace PointlessResistance.FormMain
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Methode beim Klick auf "abbrechen" im Tab "Schaltregler"
        /// </summary>
        private void btnAbbrechen_Schaltregler_Click(object sender, EventArgs e)
        {
            // This only sets CancellationPending, so the search stops at the next point where the
            // worker checks that flag.
            bgrwSchaltregler.CancelAsync();
        }
    }
}
