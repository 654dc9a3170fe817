/*
 * Searches resistor combinations for a feedback divider whose two halves are each a parallel pair
 * (R1 with R2, R3 with R4), keeping every combination whose output Vref * (1 + ratio) lies inside
 * a percentage window around the wanted output voltage. Pressing Return runs
 * Calculate_Schaltregler_OK, which normalizes and checks the text boxes;
 * ResetListView_Schaltregler then clears the result view, and bgrwSchaltregler runs
 * Calculate_Schaltregler off the UI thread. That search fills a separate ListView and reports
 * progress on the first half of the bar. bgrwSchaltregler_RunWorkerCompleted copies its rows into
 * the visible listView and moves the bar through the second half. The setting fb_to_gnd decides
 * which pair sits in the ratio's numerator and which schematic image is shown, and m_iMaxAnzeige
 * caps how many rows are kept.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;

using PointlessResistance.Properties;
using PR_Resistor;
using PR_Interface;
using PR_Function;

namespace PointlessResistance.FormMain
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs inside bgrwSchaltregler_DoWork on the worker thread. It builds a candidate list for
        /// each of the four resistors and walks them in four nested loops. A pair whose parallel
        /// value falls outside its allowed range is dropped before the deeper loops run. Each
        /// surviving combination whose ratio lies in the window becomes an 11-column row. It
        /// returns the filled list, returns it early once the row limit is passed, or returns null
        /// with e.Cancel set when the worker is asked to stop.
        /// </summary>
        private ListView Calculate_Schaltregler(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Rows are collected in a ListView that is never shown. It is handed back through
            // e.Result, and the completed handler copies its rows into the visible listView on the
            // UI thread.
            ListView lsvReturn = new ListView();

            // Each list ends up with one fixed entry, one entry for an unused R2 or R4, or every
            // value of every checked series. An empty list means the loop over it never runs,
            // which gives an empty result.
            ResistorCollection R1 = new ResistorCollection();
            ResistorCollection R2 = new ResistorCollection();
            ResistorCollection R3 = new ResistorCollection();
            ResistorCollection R4 = new ResistorCollection();
            // Both totals are reused across loop iterations. dR12ges must hold the nominal R1 ||
            // R2 value for every R3/R4 iteration of the same R1/R2 pair, which is why it is saved
            // and restored around the worst-case formulas.
            double dR12ges = 0;
            double dR34ges = 0;
            int iProgress;
            // Parsing here relies on Calculate_Schaltregler_OK having already replaced points with
            // the culture's decimal separator and checked these same boxes before the worker was
            // started. dAbw is a percentage.
            double dVref = Convert.ToDouble(txtbVref_Schaltregler.Text);
            double dVout = Convert.ToDouble(txtbVout_Schaltregler.Text);
            double dAbw = Convert.ToDouble(txtbAbw_Schaltregler.Text);
            
            // Allowed ranges for the two parallel totals. Both bounds are inclusive in the checks
            // inside the loops.
            double dMaxValueR1R2 = StaticF.ResistorConvert(txtbR12gesMax_Schaltregler.Text);
            double dMinValueR1R2 = StaticF.ResistorConvert(txtbR12gesMin_Schaltregler.Text);
            double dMaxValueR3R4 = StaticF.ResistorConvert(txtbR34gesMax_Schaltregler.Text);
            double dMinValueR3R4 = StaticF.ResistorConvert(txtbR34gesMin_Schaltregler.Text);
            
            // min und max Output bestimmen
            double dRatioMin = dVout / (dVref * (1 + dAbw / 100));
            // Worked example: Vout 12, Vref 3.3 and dAbw 1 give a minimum of 12 / (3.3 * 1.01) ≈
            // 3.6004 and a maximum of 12 / (3.3 * 0.99) ≈ 3.6731. A combination is kept only if
            // its divider ratio lies strictly between the two.
            double dRatioMax = dVout / (dVref * (1 - dAbw / 100));
            
            // dEingangSolution holds the divider ratio 1 + numerator / denominator of the current
            // combination. dVoutSolution holds that ratio times Vref.
            double dVoutSolution = 0;
            double dEingangSolution = 0;
            // Counts accepted combinations. The limit test compares the value before the
            // increment, so with m_iMaxAnzeige 2 the old counts 0, 1 and 2 pass and three rows are
            // stored. The fourth match returns the list, and the completed handler copies at most
            // m_iMaxAnzeige rows.
            int iListCount=0;

            // Progress denominator. Each stored row reports 100 * iListCount / iMax / 2, so the
            // worker fills only the lower half of the bar. For example, iMax 1000 with 200 rows
            // reports 10.
            long iMax=0;
                        
            // Liste der zulässigen R1 erstellen
            if(true==rbtnR1Fest_Schaltregler.Checked){
                // A fixed R1 is a single entry, so the R1 loop runs exactly once with the typed
                // value.
                R1.Add(new Resistor(StaticF.ResistorConvert(txtbR1Fest_Schaltregler.Text), 1.0, 0));
            } else {
                // Vergleichen mit allen Auswahlmöglichkeiten
                if (true == chkbE6_Schaltregler.Checked)
                {
                    // The checked series are appended in the order E6, E12, E24, E48, E96 and
                    // duplicates are not removed. A value present in two checked lists is
                    // therefore tried once for each list it appears in.
                    for (int index = 0; index < m_WidListeE6.Count; index++)
                    {
                        R1.Add(m_WidListeE6[index]);
                    }
                }
                if (true == chkbE12_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE12.Count; index++)
                    {
                        R1.Add(m_WidListeE12[index]);
                    }
                }
                if (true == chkbE24_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE24.Count; index++)
                    {
                        R1.Add(m_WidListeE24[index]);
                    }
                }
                if (true == chkbE48_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE48.Count; index++)
                    {
                        R1.Add(m_WidListeE48[index]);
                    }
                }
                if (true == chkbE96_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE96.Count; index++)
                    {
                        R1.Add(m_WidListeE96[index]);
                    }
                }
            }
            
            // Liste der zulässigen R2 erstellen
            if(true==rbtnR2Fest_Schaltregler.Checked){
                // A fixed R2 is a single entry, so the R2 loop runs once for every R1.
                R2.Add(new Resistor(StaticF.ResistorConvert(txtbR2Fest_Schaltregler.Text), 1.0, 0));
            } else {
                if (true == rbtnR2NichtVerwenden_Schaltregler.Checked)
                {
                    // The not-used choice still puts one entry in the list so that the R2 loop
                    // runs once per R1. The nominal parallel calculation below ignores that
                    // entry's value and takes R1 alone.
                    R2.Add(new Resistor(100000000, 1.0, -1));
                }
                else
                {
                    // Vergleichen mit allen Auswahlmöglichkeiten
                    if (true == chkbE6_Schaltregler.Checked)
                    {
                        // R2's search list is built from the same checkboxes in the same order as
                        // R1's, so when both resistors are searched the two lists match entry for
                        // entry. The triangular loop start depends on this.
                        for (int index = 0; index < m_WidListeE6.Count; index++)
                        {
                            R2.Add(m_WidListeE6[index]);
                        }
                    }
                    if (true == chkbE12_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE12.Count; index++)
                        {
                            R2.Add(m_WidListeE12[index]);
                        }
                    }
                    if (true == chkbE24_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE24.Count; index++)
                        {
                            R2.Add(m_WidListeE24[index]);
                        }
                    }
                    if (true == chkbE48_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE48.Count; index++)
                        {
                            R2.Add(m_WidListeE48[index]);
                        }
                    }
                    if (true == chkbE96_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE96.Count; index++)
                        {
                            R2.Add(m_WidListeE96[index]);
                        }
                    }
                }
            }

            // Liste der zulässigen R3 erstellen
            if (true == rbtnR3Fest_Schaltregler.Checked)
            {
                // R3 has only fixed or searched modes, so it always takes part in the R3 || R4
                // total.
                R3.Add(new Resistor(StaticF.ResistorConvert(txtbR3Fest_Schaltregler.Text), 1.0, 0));
            }
            else
            {
                // Vergleichen mit allen Auswahlmöglichkeiten
                if (true == chkbE6_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE6.Count; index++)
                    {
                        R3.Add(m_WidListeE6[index]);
                    }
                }
                if (true == chkbE12_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE12.Count; index++)
                    {
                        R3.Add(m_WidListeE12[index]);
                    }
                }
                if (true == chkbE24_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE24.Count; index++)
                    {
                        R3.Add(m_WidListeE24[index]);
                    }
                }
                if (true == chkbE48_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE48.Count; index++)
                    {
                        R3.Add(m_WidListeE48[index]);
                    }
                }
                if (true == chkbE96_Schaltregler.Checked)
                {
                    for (int index = 0; index < m_WidListeE96.Count; index++)
                    {
                        R3.Add(m_WidListeE96[index]);
                    }
                }
            }
            
            // Liste der zulässigen R4 erstellen
            if(true==rbtnR4Fest_Schaltregler.Checked){
                R4.Add(new Resistor(StaticF.ResistorConvert(txtbR4Fest_Schaltregler.Text), 1.0, 0));
            }
            else {
                if (true == rbtnR4NichtVerwenden_Schaltregler.Checked)
                {
                    // Same as for R2: one entry keeps the R4 loop running once per R3, while the
                    // nominal calculation uses R3 alone.
                    R4.Add(new Resistor(100000000, 1.0, -1));
                }
                else
                {
                    // R4's search list comes from the same checkboxes as R3's, so the two match
                    // when both are searched.
                    if (true == chkbE6_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE6.Count; index++)
                        {
                            R4.Add(m_WidListeE6[index]);
                        }
                    }
                    if (true == chkbE12_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE12.Count; index++)
                        {
                            R4.Add(m_WidListeE12[index]);
                        }
                    }
                    if (true == chkbE24_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE24.Count; index++)
                        {
                            R4.Add(m_WidListeE24[index]);
                        }
                    }
                    if (true == chkbE48_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE48.Count; index++)
                        {
                            R4.Add(m_WidListeE48[index]);
                        }
                    }
                    if (true == chkbE96_Schaltregler.Checked)
                    {
                        for (int index = 0; index < m_WidListeE96.Count; index++)
                        {
                            R4.Add(m_WidListeE96[index]);
                        }
                    }
                }
             }
                
            // Starting indices for the inner loops. They are set per outer iteration to either the
            // outer index or 0.
            int iStart = 0;
            int iStart2 = 0;
            int iSuchen12 = 0;
            // Mögliche Iterationen errechnen
            if (R1.Count == R2.Count)
            {
                // Equal list lengths are counted as unordered pairs with repeats, matching the
                // loop that starts at iR1. For example, 10 entries each gives 10 * 11 / 2 = 55.
                // Different lengths multiply, so 1 fixed entry against 10 gives 10.
                iSuchen12 = (R1.Count * (R1.Count + 1) / 2);
            }
            else
            {
                iSuchen12 = R1.Count*R2.Count;
            }

            int iSuchen34 = 0;
            if (R3.Count == R4.Count)
            {
                // Same count rule for the R3/R4 pair. It is exact when both resistors search the
                // same list.
                iSuchen34 = (R3.Count * (R3.Count + 1) / 2);
            }
            else
            {
                iSuchen34 = R3.Count * R4.Count;
            }

            // The total is the product of both pair counts, which can be large. For example, 55 *
            // 55 = 3025, and with E48 on all four resistors it passes int's range, so it is a long.
            iMax = (long)iSuchen12 * iSuchen34;

            // The denominator is capped at the row limit, because the search stops once the limit
            // is passed and no more progress is reported.
            if (iMax > m_iMaxAnzeige)
            {
                iMax = m_iMaxAnzeige;
            }

            // Ausgangsschleife R1
            for (int iR1 = 0; iR1 < R1.Count; iR1++)
            {
                // Cancellation is polled at all four loop levels so a long search stops quickly.
                // Returning null with e.Cancel set sends the completed handler into its cancelled
                // branch, which never reads e.Result.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return null;
                }
                // R1 == R2 && R1R2Suchen
                if ((rbtnR1Suchen_Schaltregler.Checked) && (rbtnR2Suchen_Schaltregler.Checked))
                {
                    // R1 || R2 is symmetric, so when both come from the same search list the inner
                    // loop starts at iR1. This skips swapped duplicates but still allows R1 ==
                    // R2.
                    iStart = iR1;
                }
                else
                {
                    // With either resistor fixed or unused, every index pair is a distinct
                    // combination, so the inner loop starts from 0.
                    iStart = 0;
                }
                // Schleife R2
                for (int iR2 = iStart; iR2 < R2.Count; iR2++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return null;
                    }
                    // R2 Parallel R1 berechnen
                    if (true == rbtnR2NichtVerwenden_Schaltregler.Checked)
                    {
                        // With R2 unused, the upper total is simply R1's value.
                        dR12ges = R1[iR1].Value;
                        
                    }
                    else
                    {
                        // Parallel value a * b / (a + b). For example, 10 k || 10 k = 5 k and 10 k
                        // || 40 k = 8 k.
                        dR12ges = R1[iR1].Value * R2[iR2].Value / (R1[iR1].Value + R2[iR2].Value);
                    }

                    // Pruning: if R1 || R2 is outside the inclusive range, the whole R3/R4 search
                    // is skipped for this pair.
                    if ((dR12ges >= dMinValueR1R2) && (dR12ges <= dMaxValueR1R2))
                    {
                        // Schleife R3
                        for (int iR3 = 0; iR3 < R3.Count; iR3++)
                        {
                            if (worker.CancellationPending)
                            {
                                e.Cancel = true;
                                return null;
                            }
                            // R3 == R4 && R3R4Suchen
                            if ((true == rbtnR3Suchen_Schaltregler.Checked) && (true == rbtnR4Suchen_Schaltregler.Checked))
                            {
                                // Same symmetry as for R1/R2: each unordered R3/R4 pair is visited
                                // once, including R3 == R4.
                                iStart2 = iR3;
                            }
                            else
                            {
                                iStart2 = 0;
                            }
                            // Schleife R4
                            for (int iR4 = iStart2; iR4 < R4.Count; iR4++)
                            {
                                if (worker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return null;
                                }
                                // R4 Parallel R3 berechnen
                                if (true == rbtnR4NichtVerwenden_Schaltregler.Checked)
                                {
                                    // With R4 unused, the lower total is R3's value alone.
                                    dR34ges = R3[iR3].Value;
                                    
                                }
                                else
                                {
                                    // dR34ges is recomputed here for every R4, so the worst-case
                                    // formulas can overwrite it without restoring it.
                                    dR34ges = R3[iR3].Value * R4[iR4].Value / (R3[iR3].Value + R4[iR4].Value);
                                }

                                // Only R3 || R4 totals within the inclusive range go on to the
                                // ratio test.
                                if ((dR34ges >= dMinValueR3R4) && (dR34ges <= dMaxValueR3R4))
                                {
                                    // With fb_to_gnd set, the ratio is 1 + R12 / R34. For example,
                                    // R12 26.1 k and R34 10 k give 3.61, which falls inside the
                                    // 3.6004 to 3.6731 window of the example above, while 27 k
                                    // gives 3.7 and is rejected.
                                    if (Properties.Settings.Default.fb_to_gnd)
                                    {
                                        dEingangSolution = 1.0 + dR12ges / dR34ges;
                                    }
                                    else
                                    {
                                        // Otherwise the roles swap and the ratio is 1 + R34 / R12,
                                        // so R34 26.1 k over R12 10 k gives the same 3.61.
                                        dEingangSolution = 1.0 + dR34ges / dR12ges;
                                    }


                                    // überprüfe ob mögliche Kombination
                                    if ((dEingangSolution < dRatioMax) && (dEingangSolution > dRatioMin))
                                    {
                                        // Nur eingeben, wenn noch nicht zu viele
                                        if (iListCount++ <= m_iMaxAnzeige)
                                        {
                                            // Werte in Listeview schreiben
                                            // Progress skalieren
                                            iProgress = System.Convert.ToInt16((((100 * Convert.ToDouble(iListCount)) / Convert.ToDouble(iMax))) / 2);
                                            // Fortschritt melden
                                            worker.ReportProgress(iProgress);

                                            // The worst-case formulas below overwrite dR12ges. It
                                            // is saved here and restored after the row is written,
                                            // so the remaining R3/R4 iterations for this R1/R2
                                            // pair still compare against the nominal total.
                                            double dR12gesNominal = dR12ges;
                                            if (Properties.Settings.Default.fb_to_gnd)
                                            {
                                                // Nominal output and its signed deviation in
                                                // percent. For example, Vref 3.3 and ratio 3.61 give
                                                // 11.913 V, and against 12 V that is 11.913 * 100 /
                                                // 12 - 100 ≈ -0.725 %.
                                                dVoutSolution = dVref * (1.0 + dR12ges / dR34ges);
                                                string sReihe1, sReihe2, sReihe3, sReihe4;
                                                double dAbwSolution = (((dVoutSolution * 100.0) / dVout) - 100.0);


                                                // Worst-case high end: each lower resistor is scaled
                                                // by (1 - Toleranze / 100) and each upper one by (1
                                                // + Toleranze / 100). Parallel totals rise with each
                                                // member, so R12 / R34 and the output are at their
                                                // largest. A tolerance of 1 gives factors 0.99 and
                                                // 1.01.
                                                dR34ges = ((((-R3[iR3].Toleranze / 100.0f) + 1.0f) * R3[iR3].Value)
                                                        * ((-R4[iR4].Toleranze / 100.0f) + 1.0f) * R4[iR4].Value)
                                                        / (((-R3[iR3].Toleranze / 100.0f) + 1.0f) * R3[iR3].Value
                                                        + ((-R4[iR4].Toleranze / 100.0f) + 1.0f) * R4[iR4].Value);

                                                dR12ges = (((R1[iR1].Toleranze / 100.0f) + 1.0f) * R1[iR1].Value)
                                                        * ((R2[iR2].Toleranze / 100.0f) + 1.0f) * R2[iR2].Value
                                                        / (((R1[iR1].Toleranze / 100.0f) + 1.0f) * R1[iR1].Value
                                                        + ((R2[iR2].Toleranze / 100.0f) + 1.0f) * R2[iR2].Value);

                                                double dVoutWorstMax = dVref * (1.0 + dR12ges / dR34ges);

                                                // The opposite corner: the R3/R4 members go up and
                                                // the R1/R2 members go down. This gives the smallest
                                                // R12 / R34 and so the lowest possible output.
                                                dR34ges = (((R3[iR3].Toleranze / 100.0f) + 1.0f) * R3[iR3].Value)
                                                        * ((R4[iR4].Toleranze / 100.0f) + 1.0f) * R4[iR4].Value
                                                        / (((R3[iR3].Toleranze / 100.0f) + 1.0f) * R3[iR3].Value
                                                        +  ((R4[iR4].Toleranze / 100.0f) + 1.0f) * R4[iR4].Value);

                                                dR12ges = ((((-R1[iR1].Toleranze / 100.0f) + 1.0f) * R1[iR1].Value)
                                                        * ((-R2[iR2].Toleranze / 100.0f) + 1.0f) * R2[iR2].Value)
                                                        / (((-R1[iR1].Toleranze / 100.0f) + 1.0f) * R1[iR1].Value
                                                        +  ((-R2[iR2].Toleranze / 100.0f) + 1.0f) * R2[iR2].Value);

                                                double dVoutWorstMin = dVref * (1.0 + dR12ges / dR34ges);

                                                // Series labels: Reihe 0 is shown as "constant" and
                                                // any other value as "E" followed by the number, so
                                                // 24 becomes "E24".
                                                string sR1 = R1[iR1].sValue;
                                                if (0 == R1[iR1].Reihe)
                                                {
                                                    sReihe1 = "constant";
                                                }
                                                else
                                                {
                                                    sReihe1 = "E" + R1[iR1].Reihe;
                                                }
                                                string sR2 = R2[iR2].sValue;
                                                if (0 == R2[iR2].Reihe)
                                                {
                                                    sReihe2 = "constant";
                                                }
                                                else
                                                {
                                                    sReihe2 = "E" + R2[iR2].Reihe;
                                                }

                                                string sR3 = R3[iR3].sValue;
                                                if (0 == R3[iR3].Reihe)
                                                {
                                                    sReihe3 = "constant";
                                                }
                                                else
                                                {
                                                    sReihe3 = "E" + R3[iR3].Reihe;
                                                }
                                                string sR4 = R4[iR4].sValue;
                                                if (0 == R4[iR4].Reihe)
                                                {
                                                    sReihe4 = "constant";
                                                }
                                                else
                                                {
                                                    sReihe4 = "E" + R4[iR4].Reihe;
                                                }

                                                // The eleven strings match column1 to column11 as
                                                // set up in ResetListView_Schaltregler: output with
                                                // 4 decimals, deviation with 6, the worst-case range
                                                // as low ... high, then value and series for R1 to
                                                // R4.
                                                lsvReturn.Items.Add(new ListViewItem(new String[11] { 
                                                                dVoutSolution.ToString("f4"),
                                                                dAbwSolution.ToString("f6"),
                                                                dVoutWorstMin.ToString("f4")+" ... "+dVoutWorstMax.ToString("f4"),
                                                                sR1,sReihe1,
                                                                sR2,sReihe2,
                                                                sR3,sReihe3,
                                                                sR4,sReihe4}));
                                            }
                                            else
                                            {
                                                // Nominal output for the other wiring. The deviation
                                                // is computed the same way as in the fb_to_gnd
                                                // branch.
                                                dVoutSolution = dVref * (1.0 + dR34ges / dR12ges);
                                                string sReihe1,sReihe2,sReihe3,sReihe4;
                                                double dAbwSolution = (((dVoutSolution * 100.0) / dVout) - 100.0);


                                                // Here R12 is the denominator, so R12 at its high
                                                // end and R34 at its low end give the smallest R34 /
                                                // R12 and the lowest output.
                                                dR12ges = ((((R1[iR1].Toleranze / 100.0f) + 1.0f) * R1[iR1].Value)
                                                        * ((R2[iR2].Toleranze / 100.0f) + 1.0f) * R2[iR2].Value)
                                                        / (((R1[iR1].Toleranze / 100.0f) + 1.0f) * R1[iR1].Value
                                                        + ((R2[iR2].Toleranze / 100.0f) + 1.0f) * R2[iR2].Value);

                                                dR34ges = ((((-R3[iR3].Toleranze / 100.0f) + 1.0f) * R3[iR3].Value)
                                                        * ((-R4[iR4].Toleranze / 100.0f) + 1.0f) * R4[iR4].Value)
                                                        / (((-R3[iR3].Toleranze / 100.0f) + 1.0f) * R3[iR3].Value
                                                        + ((-R4[iR4].Toleranze / 100.0f) + 1.0f) * R4[iR4].Value);

                                                double dVoutWorstMin = dVref * (1.0 + dR34ges / dR12ges);

                                                // The opposite corner, R12 low and R34 high, gives
                                                // the highest output.
                                                dR12ges = ((((-R1[iR1].Toleranze / 100.0f) + 1.0f) * R1[iR1].Value)
                                                        * ((-R2[iR2].Toleranze / 100.0f) + 1.0f) * R2[iR2].Value)
                                                        / (((-R1[iR1].Toleranze / 100.0f) + 1.0f) * R1[iR1].Value
                                                        + ((-R2[iR2].Toleranze / 100.0f) + 1.0f) * R2[iR2].Value);

                                                dR34ges = (((R3[iR3].Toleranze / 100.0f) + 1.0f) * R3[iR3].Value)
                                                        * ((R4[iR4].Toleranze / 100.0f) + 1.0f) * R4[iR4].Value
                                                        / (((R3[iR3].Toleranze / 100.0f) + 1.0f) * R3[iR3].Value
                                                        + ((R4[iR4].Toleranze / 100.0f) + 1.0f) * R4[iR4].Value);

                                                double dVoutWorstMax = dVref * (1.0 + dR34ges / dR12ges);

                                                // The labels follow the same Reihe rule as in the
                                                // fb_to_gnd branch.
                                                string sR1 = R1[iR1].sValue;
                                                if (0 == R1[iR1].Reihe)
                                                {
                                                    sReihe1 ="constant";
                                                }
                                                else
                                                {
                                                    sReihe1 ="E" + R1[iR1].Reihe;
                                                }
                                                string sR2 = R2[iR2].sValue;
                                                if (0 == R2[iR2].Reihe)
                                                {
                                                    sReihe2 ="constant";
                                                }
                                                else
                                                {
                                                    sReihe2 ="E" + R2[iR2].Reihe;
                                                }

                                                string sR3 = R3[iR3].sValue;
                                                if (0 == R3[iR3].Reihe)
                                                {
                                                    sReihe3 ="constant";
                                                }
                                                else
                                                {
                                                    sReihe3 ="E" + R3[iR3].Reihe;
                                                }
                                                string sR4 = R4[iR4].sValue;
                                                if (0 == R4[iR4].Reihe)
                                                {
                                                    sReihe4 ="constant";
                                                }
                                                else
                                                {
                                                    sReihe4 ="E" + R4[iR4].Reihe;
                                                }
                                                // The worst-case range is shown low ... high, as in
                                                // the fb_to_gnd branch.
                                                lsvReturn.Items.Add(new ListViewItem(new String[11] { 
                                                                dVoutSolution.ToString("f4"),
                                                                dAbwSolution.ToString("f6"),
                                                                dVoutWorstMin.ToString("f4")+" ... "+dVoutWorstMax.ToString("f4"),
                                                                sR1,sReihe1,
                                                                sR2,sReihe2,
                                                                sR3,sReihe3,
                                                                sR4,sReihe4}));
                                            }
                                            // Restores the nominal R1 || R2 total for the next
                                            // R3/R4 iterations.
                                            dR12ges = dR12gesNominal;
                                        }//<--einschränkung Menge
                                        else
                                        {
                                            // The limit has been passed, so the search ends and
                                            // returns the rows collected so far. This is not a
                                            // cancellation, so the completed handler still shows
                                            // them.
                                            return lsvReturn;
                                        }
                                    }//<--überprüfe ob mögliche Kombination
                                }
                            }// <-- Ende Schleife R4
                        }// <--- Ende Schleife R3
                    } //<--Überprüfe ob R2||R1 im erlaubten Bereich
                } // <--Ende In-Schleife R2
            } // <--Ende Out-Schleife R1
            // Reached when every combination has been tried without passing the row limit.
            return lsvReturn;
        }
        /// <summary>
        /// Validates every input on the UI thread before a search starts. It rewrites points to the
        /// current decimal separator, parses each box, and shows one message box per problem, so
        /// several can appear in turn. It returns true only if nothing failed. All boxes are
        /// rewritten with the parsed values or defaults, so the search later parses the same
        /// normalized text.
        /// </summary>
        private bool Calculate_Schaltregler_OK()
        {

            double dVref;
            double dVout;
            double dAbw;
            double dR1Fest;
            double dR2Fest;
            double dR3Fest;
            double dR4Fest;
            double dMaxValueR1R2;
            double dMinValueR1R2;
            double dMaxValueR3R4;
            double dMinValueR3R4;
            // Stays true unless any parse or range check fails. Every check runs, even after the
            // first failure.
            bool bReturn = true;

            // A point is read as the decimal separator in every culture, a comma only where it is one.
            string sDecimalSeperator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // The replacement is written back into the text box itself, so the user sees the
            // converted separator.
            txtbVref_Schaltregler.Text = txtbVref_Schaltregler.Text.Replace(".", sDecimalSeperator);
            txtbVout_Schaltregler.Text = txtbVout_Schaltregler.Text.Replace(".", sDecimalSeperator);
            txtbAbw_Schaltregler.Text = txtbAbw_Schaltregler.Text.Replace(".", sDecimalSeperator);

            txtbR1Fest_Schaltregler.Text = txtbR1Fest_Schaltregler.Text.Replace(".", sDecimalSeperator);
            txtbR2Fest_Schaltregler.Text = txtbR2Fest_Schaltregler.Text.Replace(".", sDecimalSeperator);
            txtbR3Fest_Schaltregler.Text = txtbR3Fest_Schaltregler.Text.Replace(".", sDecimalSeperator);
            txtbR4Fest_Schaltregler.Text = txtbR4Fest_Schaltregler.Text.Replace(".", sDecimalSeperator);

            txtbR12gesMax_Schaltregler.Text = txtbR12gesMax_Schaltregler.Text.Replace(".", sDecimalSeperator);
            txtbR12gesMin_Schaltregler.Text = txtbR12gesMin_Schaltregler.Text.Replace(".", sDecimalSeperator);
            txtbR34gesMax_Schaltregler.Text = txtbR34gesMax_Schaltregler.Text.Replace(".", sDecimalSeperator);
            txtbR34gesMin_Schaltregler.Text = txtbR34gesMin_Schaltregler.Text.Replace(".", sDecimalSeperator);


            // A failed parse stores a default so the range checks and the write-back below still
            // have a value to work with. The default then appears in the box.
            try
            {
                dVref = Convert.ToDouble(txtbVref_Schaltregler.Text);
            }
            catch
            {
                dVref = 3.3;
                MessageBox.Show(Resource.sErrorVref, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }

            try
            {
                dVout = Convert.ToDouble(txtbVout_Schaltregler.Text);
            }
            catch
            {
                dVout = 12;
                MessageBox.Show(Resource.sErrorVout, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }

            try
            {
                dAbw = Convert.ToDouble(txtbAbw_Schaltregler.Text);
            }
            catch
            {
                dAbw = 0.01;
                MessageBox.Show(Resource.sErrorDiff, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }

            // A fixed-value box that does not parse counts as an error only when that resistor is
            // set to fixed. Otherwise the default 1000 is written back without a message.
            try
            {
                dR1Fest = StaticF.ResistorConvert(txtbR1Fest_Schaltregler.Text);
            }
            catch
            {
                dR1Fest = 1000;
                if (true == rbtnR1Fest_Schaltregler.Checked)
                {
                    MessageBox.Show(Resource.sErrorR1, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bReturn = false;
                }
            }

            try
            {
                dR2Fest = StaticF.ResistorConvert(txtbR2Fest_Schaltregler.Text);
            }
            catch
            {
                dR2Fest = 1000;
                if (true == rbtnR2Fest_Schaltregler.Checked)
                {
                    MessageBox.Show(Resource.sErrorR2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bReturn = false;
                }
            }

            try
            {
                dR3Fest = StaticF.ResistorConvert(txtbR3Fest_Schaltregler.Text);
            }
            catch
            {
                dR3Fest = 1000;
                if (true == rbtnR3Fest_Schaltregler.Checked)
                {
                    MessageBox.Show(Resource.sErrorR3, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bReturn = false;
                }
            }

            try
            {
                dR4Fest = StaticF.ResistorConvert(txtbR4Fest_Schaltregler.Text);
            }
            catch
            {
                dR4Fest = 1000;
                if (true == rbtnR4Fest_Schaltregler.Checked)
                {
                    MessageBox.Show(Resource.sErrorR4, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bReturn = false;
                }
            }

            // The range limits are always checked, because every search filters on them whatever
            // mode the resistors are in.
            try
            {
                dMaxValueR1R2 = StaticF.ResistorConvert(txtbR12gesMax_Schaltregler.Text);
            }
            catch
            {
                dMaxValueR1R2 = 1000000;
                MessageBox.Show(Resource.sErrorR1R2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }

            try
            {
                dMinValueR1R2 = StaticF.ResistorConvert(txtbR12gesMin_Schaltregler.Text);
            }
            catch
            {
                dMinValueR1R2 = 1000;
                MessageBox.Show(Resource.sErrorR1R2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }

            try
            {
                dMaxValueR3R4 = StaticF.ResistorConvert(txtbR34gesMax_Schaltregler.Text);
            }
            catch
            {
                dMaxValueR3R4 = 1000000;
                MessageBox.Show(Resource.sErrorR3R4, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }

            try
            {
                dMinValueR3R4 = StaticF.ResistorConvert(txtbR34gesMin_Schaltregler.Text);
            }
            catch
            {
                dMinValueR3R4 = 1000;
                MessageBox.Show(Resource.sErrorR3R4, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }

            // The divider ratio is 1 plus a positive quotient, so an output below Vref can never
            // be reached.
            if (dVref > dVout)
            {
                MessageBox.Show(Resource.sErrorVoutbiggerVref, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }
            // Vref and Vout must be positive, because the search divides by Vref and the deviation
            // is computed relative to Vout.
            if (dVref <= 0.0)
            {
                MessageBox.Show(Resource.sErrorVrefbigger0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }
            if (dVout <= 0.0)
            {
                MessageBox.Show(Resource.sErrorVoutbigger0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }
            // The deviation must lie in (0, 100). Zero would make the window empty, and values of
            // 100 or more would make 1 - dAbw/100 zero or negative.
            if (dAbw >= 100.0f || dAbw <= 0.0f)
            {
                MessageBox.Show(Resource.sErrorDiffBetween100and0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }
            // A minimum above the maximum would leave no allowed pair. Equal bounds are accepted
            // and then admit only that exact parallel value.
            if (dMinValueR1R2 > dMaxValueR1R2)
            {
                MessageBox.Show(Resource.sErrorCheckR1R2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }
            if (dMinValueR3R4 > dMaxValueR3R4)
            {
                MessageBox.Show(Resource.sErrorCheckR3R4, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bReturn = false;
            }

            txtbVref_Schaltregler.Text = dVref.ToString();
            txtbVout_Schaltregler.Text = dVout.ToString();
            txtbAbw_Schaltregler.Text = dAbw.ToString();
            // The double overload of ResistorConvert turns a value back into resistor text for the
            // box.
            txtbR1Fest_Schaltregler.Text = StaticF.ResistorConvert(dR1Fest);
            txtbR2Fest_Schaltregler.Text = StaticF.ResistorConvert(dR2Fest);
            txtbR3Fest_Schaltregler.Text = StaticF.ResistorConvert(dR3Fest);
            txtbR4Fest_Schaltregler.Text = StaticF.ResistorConvert(dR4Fest);
            txtbR12gesMax_Schaltregler.Text = StaticF.ResistorConvert(dMaxValueR1R2);
            txtbR12gesMin_Schaltregler.Text = StaticF.ResistorConvert(dMinValueR1R2);
            txtbR34gesMax_Schaltregler.Text = StaticF.ResistorConvert(dMaxValueR3R4);
            txtbR34gesMin_Schaltregler.Text = StaticF.ResistorConvert(dMinValueR3R4);

            return bReturn;
        }
        
        /// <summary>
        /// Starts the calculation with the Return key, but only after the inputs are validated and
        /// not while a calculation is still running.
        /// </summary>
        private void Calculate_Schaltregler_KeyUp(object sender, KeyEventArgs e)
        {
            // The IsBusy check matters because BackgroundWorker.RunWorkerAsync throws
            // InvalidOperationException when the worker is already running.
            if (e.KeyCode == Keys.Return && !bgrwSchaltregler.IsBusy)
            {
                // Nothing starts, and the buttons stay as they are, if validation fails.
                if (Calculate_Schaltregler_OK())
                {
                    // Vor Berechnung: Abbrechen aktiv, Berechnen inaktiv
                    btnAbbrechen_Schaltregler.Enabled = true;
                    // Update repaints the button immediately, since the UI thread stays busy until
                    // the worker has been started.
                    btnAbbrechen_Schaltregler.Update();
                    btnBerechnen_Schaltregler.Enabled = false;
                    btnBerechnen_Schaltregler.Update();
                    // listView löschen
                    ResetListView_Schaltregler();
                    // Wait-Cursor setzen
                    this.Cursor = Cursors.WaitCursor;
                    // Statustext aktualisieren
                    tstlblStatus.Text = Resource.sStartCalculate;
                    // Processes pending messages so the new cursor, status text and cleared list
                    // are painted before the search begins.
                    Application.DoEvents();
                    // Vorbereitung ist abgeschlossen, Berechnung kann gestartet werden.
                    bgrwSchaltregler.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. The result is the filled ListView, or null after a cancel.
        /// </summary>
        private void bgrwSchaltregler_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Calculate_Schaltregler(sender as BackgroundWorker, e);
        }

        /// <summary>
        /// Runs on the UI thread after the search ends. It clears the view, and unless the search
        /// was cancelled it copies the rows into listView while moving the bar from 50 to 100. It
        /// then resets the cursor and bar and re-enables the calculate button.
        /// </summary>
        private void bgrwSchaltregler_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // listView löschen
            ResetListView_Schaltregler();
            // The cancel button is disabled first, so the finished worker can no longer be asked
            // to stop.
            btnAbbrechen_Schaltregler.Enabled = false;
            btnAbbrechen_Schaltregler.Update();
            // Ergebnis ist abgelegt in e.Result
            if (e.Cancelled)
            {
                // Nachricht aktualisieren
                tstlblStatus.Text = Resource.sErrorCancel;
            }
            else
            {
                // The status text is painted before the copy, which can take a while for many
                // rows.
                tstlblStatus.Text = Resource.sUpdateList;
                Application.DoEvents();
                // e.Result is read only in this branch, because BackgroundWorker throws when
                // Result is read after a cancellation.
                ListView lsv = e.Result as ListView;

                // BeginUpdate suspends redrawing during the bulk insert, and EndUpdate resumes it.
                listView.BeginUpdate();
                // The test is strict, so a result holding exactly m_iMaxAnzeige rows takes the
                // other branch and reports that the limit was reached.
                if (m_iMaxAnzeige > lsv.Items.Count)
                {
                    // A ListViewItem can belong to only one ListView, so new items are built from
                    // the sub-item texts instead of moving the worker's items.
                    for (int index = 0; index < lsv.Items.Count; index++)
                    {
                        // Werte in Listeview schreiben
                        listView.Items.Add(new ListViewItem(new String[11] { 
                                                                lsv.Items[index].SubItems[0].Text,
                                                                lsv.Items[index].SubItems[1].Text,
                                                                lsv.Items[index].SubItems[2].Text,
                                                                lsv.Items[index].SubItems[3].Text,
                                                                lsv.Items[index].SubItems[4].Text,
                                                                lsv.Items[index].SubItems[5].Text,
                                                                lsv.Items[index].SubItems[6].Text,
                                                                lsv.Items[index].SubItems[7].Text,
                                                                lsv.Items[index].SubItems[8].Text,
                                                                lsv.Items[index].SubItems[9].Text,
                                                                lsv.Items[index].SubItems[10].Text}));

                        // Maps the row index onto 50..100. With 5 rows, indices 0, 2 and 4 give
                        // 50, 75 and 100.
                        if (lsv.Items.Count > 1)
                        {
                            tstProgressBar.Value = 50 + System.Convert.ToInt16((100 * Convert.ToDouble(index)) / Convert.ToDouble(2 * (lsv.Items.Count - 1)));
                        }
                        else 
                        {
                            // A single row would make the divisor 2 * (1 - 1) zero, so the bar is
                            // set straight to 100.
                            tstProgressBar.Value = 100;
                        }
                        tstProgressBar.Invalidate();
                    }
                    // nach Ende Berechnung Text aktualisieren
                    tstlblStatus.Text = String.Format(Resource.sInfoFind, listView.Items.Count);
                }
                else
                {
                    // Only the first m_iMaxAnzeige rows are shown. Any extra row stored by the
                    // worker is left out.
                    for (int index = 0; index < m_iMaxAnzeige; index++)
                    {
                        // Werte in Listeview schreiben
                        listView.Items.Add(new ListViewItem(new String[11] { 
                                                                lsv.Items[index].SubItems[0].Text,
                                                                lsv.Items[index].SubItems[1].Text,
                                                                lsv.Items[index].SubItems[2].Text,
                                                                lsv.Items[index].SubItems[3].Text,
                                                                lsv.Items[index].SubItems[4].Text,
                                                                lsv.Items[index].SubItems[5].Text,
                                                                lsv.Items[index].SubItems[6].Text,
                                                                lsv.Items[index].SubItems[7].Text,
                                                                lsv.Items[index].SubItems[8].Text,
                                                                lsv.Items[index].SubItems[9].Text,
                                                                lsv.Items[index].SubItems[10].Text}));

                        // Same 50..100 mapping, with m_iMaxAnzeige rows as the total.
                        tstProgressBar.Value = 50 + System.Convert.ToInt16((100 * Convert.ToDouble(index)) / Convert.ToDouble(2 * (m_iMaxAnzeige - 1)));
                        tstProgressBar.Invalidate();
                    }
                    // nach Ende Berechnung Text aktualisieren
                    tstlblStatus.Text = String.Format(Resource.sInfoFindMax, m_iMaxAnzeige);
                }
                // Redrawing resumes once all rows are in the view.
                listView.EndUpdate();
            }
            // Cursor wieder auf default stellen
            this.Cursor = Cursors.Default;
            // Status zurücksetzen
            tstProgressBar.Value = 0;
            // Berechnen aktivieren
            btnBerechnen_Schaltregler.Enabled = true;
            // The calculate button is re-enabled only now, so a new search cannot start while rows
            // are still being copied.
            btnBerechnen_Schaltregler.Update();

        }
        /// <summary>
        /// ProgressChanged is raised on the UI thread, so the bar can be set here. The worker
        /// reports values around the lower half of the bar.
        /// </summary>
        private void bgrwSchaltregler_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tstProgressBar.Value = e.ProgressPercentage;
            tstProgressBar.Invalidate();
        }

        /// <summary>
        /// Rebuilds the empty result view. It clears rows and columns, re-adds the eleven headers,
        /// hides the R2/R4 columns when those resistors are unused, refreshes the schematic and
        /// resets the bar and status.
        /// </summary>
        private void ResetListView_Schaltregler()
        {
            // ListView.Clear removes the columns as well as the items, which is why all eleven
            // headers are added again.
            listView.Clear();
            listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                column1,
                column2,
                column3,
                column4,
                column5,
                column6,
                column7,
                column8,
                column9,
                column10,
                column11});
            column1.Text = "Vout";
            column1.Width = 80;
            column1.TextAlign = HorizontalAlignment.Right;
            column2.Text = Resource.sDifference + " (%)";
            column2.Width = 110;
            column2.TextAlign = HorizontalAlignment.Right;
            column3.Text = "Vout (Worst Case)";
            column3.Width = 120;
            column3.TextAlign = HorizontalAlignment.Right;
            column4.Text = "R1";
            column4.Width = 70;
            column4.TextAlign = HorizontalAlignment.Right;
            column5.Text = "R1 " + Resource.sERange;
            column5.Width = 80;
            column5.TextAlign = HorizontalAlignment.Right;
            column6.Text = "R2";
            // Width 0 hides the R2 value and series columns when R2 is not used. Their cells are
            // still filled for every row.
            if (rbtnR2NichtVerwenden_Schaltregler.Checked)
            {
                column6.Width = 0;
            }
            else
            {
                column6.Width = 70;
            }
            column6.TextAlign = HorizontalAlignment.Right;
            column7.Text = "R2 " + Resource.sERange;
            if(rbtnR2NichtVerwenden_Schaltregler.Checked)
            {
                column7.Width = 0;
            }
            else
            {
                column7.Width = 80;
            }
            column7.TextAlign = HorizontalAlignment.Right;
            column8.Text = "R3";
            column8.Width = 70;
            column8.TextAlign = HorizontalAlignment.Right;
            column9.Text = "R3 " + Resource.sERange;
            column9.Width = 80;
            column9.TextAlign = HorizontalAlignment.Right;
            column10.Text = "R4";
            // R4's two columns are hidden the same way when R4 is not used.
            if (rbtnR4NichtVerwenden_Schaltregler.Checked)
            {
                column10.Width = 0;
            }
            else
            {
                column10.Width = 70;
            }
            column10.TextAlign = HorizontalAlignment.Right;
            column11.Text = "R4 " + Resource.sERange;
            if (rbtnR4NichtVerwenden_Schaltregler.Checked)
            {
                column11.Width = 0;
            }
            else
            {
                column11.Width = 80;
            }
            column11.TextAlign = HorizontalAlignment.Right;

            // The schematic is refreshed on every reset, so it follows any change to fb_to_gnd.
            ShowReferenceFromFB();

            // Status zurücksetzen
            tstProgressBar.Value = 0;
            tstlblStatus.Text = String.Empty;
            // Lets the cleared view and reset status paint before the caller continues.
            Application.DoEvents();

        }
        /// <summary>
        /// Chooses the schematic that matches the ratio formula the search uses for the current
        /// fb_to_gnd setting.
        /// </summary>
        private void ShowReferenceFromFB()
        {
            if (Properties.Settings.Default.fb_to_gnd)
            {
                
              pboxSchaltregler.BackgroundImage = Resources.Schaltregler_GND;
                
            }
            else
            {

                pboxSchaltregler.BackgroundImage = Resources.Schaltregler_Vout;
               
            }
            pboxSchaltregler.Invalidate();        
        }
        /// <summary>
        /// The R1 value box is editable only in fixed mode. Any change of mode clears the old
        /// results, because they no longer match the inputs.
        /// </summary>
        private void rbtnR1_Schaltregler_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnR1Fest_Schaltregler.Checked == true)
            {
                txtbR1Fest_Schaltregler.Enabled = true;
            }
            else
            {
                txtbR1Fest_Schaltregler.Enabled = false;
            }
            ResetListView_Schaltregler();
        }
    }
}
