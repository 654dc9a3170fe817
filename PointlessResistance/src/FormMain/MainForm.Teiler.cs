/*
 * Searches resistor combinations for a voltage divider with an upper part of R1 parallel R2 and a
 * lower part of R3 parallel R4, where Ua is taken across the lower part. Calculate_teiler_OK first
 * validates the inputs and rewrites the text boxes in a form the search can parse.
 * bgrwTeiler.RunWorkerAsync then runs Calculate_Teiler on the worker thread, which fills a
 * detached ListView and reports progress for the first half of the bar.
 * bgrwTeiler_RunWorkerCompleted copies those rows into the visible listView and moves the bar
 * through its second half. ResetListView_Teiler rebuilds the columns before a search, after it and
 * whenever a resistor mode changes, and m_iMaxAnzeige caps how many rows are collected and shown.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using PR_Resistor;
using PR_Function;
namespace PointlessResistance.FormMain
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a ListView that is never displayed, holding one row of eleven texts per match,
        /// or null with e.Cancel set when cancellation is seen at any loop level. It first builds
        /// one candidate list per position, then nests four loops. Each R1/R2 pair whose parallel
        /// value lies within the R12 limits is tried against each R3/R4 pair within the R34 limits,
        /// and a pair is kept when the divider ratio lies strictly inside the tolerance window.
        /// </summary>
        private ListView Calculate_Teiler(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Rows are collected here rather than in the form's listView, which RunWorkerCompleted
            // fills from this list on the UI thread.
            ListView ueberschreibListeAnzeige = new ListView();
            // A fixed or unused position gets a single entry, and a searched position gets every
            // entry of each ticked E series list. An entry found in two ticked lists is therefore
            // added once from each.
            ResistorCollection listR1 = new ResistorCollection();
            ResistorCollection listR2 = new ResistorCollection();
            ResistorCollection listR3 = new ResistorCollection();
            ResistorCollection listR4 = new ResistorCollection();

            //Variables for calculate
            double dR12 = 0, dR34 = 0;
            double dUa = Convert.ToDouble(this.txtbUa_teiler.Text);
            double dUe = Convert.ToDouble(this.txtbUe_teiler.Text);
            double dPercentage = Convert.ToDouble(this.txtbAbw_teiler.Text);
            double dMaxValue, dMinValue;
            // Allowed window for the ratio Ua/Ue. For example, Ua 3.3, Ue 12 and 5 % give max
            // 3.3*1.05/12 = 0.28875 and min 3.3*0.95/12 = 0.26125.
            dMaxValue = (dUa * (1 + dPercentage / 100)) / dUe;
            dMinValue = (dUa * (1 - dPercentage / 100)) / dUe;

            double dVorzeilw = 0.0;
            double dR12w_max;
            double dR12w_min;
            double dR34w_max;
            double dR34w_min;
            // Limits for the parallel value of R1 with R2 and of R3 with R4; a pair outside them
            // is skipped before any ratio is computed.
            dR12w_max = StaticF.ResistorConvert(txtbR12gesMax_teiler.Text);
            dR12w_min = StaticF.ResistorConvert(txtbR12gesMin_teiler.Text);
            dR34w_max = StaticF.ResistorConvert(txtbR34gesMax_teiler.Text);
            dR34w_min = StaticF.ResistorConvert(txtbR34gesMin_teiler.Text);

            // Counts accepted matches; it feeds both the progress value and the stop once the
            // display limit is passed.
            double dCounterCalculate = 0.0;

            int iC1a, iC2a, iC3a, iC4a, iC5, iC6, iC7, iC8, iC9, iC10;
            // R1 is either the single value from its text box or every value of the ticked series;
            // R1 has no unused mode.
            if (rbtnR1Fest_teiler.Checked == true)
            {
                listR1.Add(new Resistor(StaticF.ResistorConvert(txtbR1Fest_teiler.Text), 1, 0));
            }
            else
            {
                if (chkbE6_teiler.Checked == true)
                {
                    for (iC1a = 0; iC1a < m_WidListeE6.Count; iC1a++)
                    {
                        listR1.Add(m_WidListeE6[iC1a]);
                    }
                }
                if (chkbE12_teiler.Checked == true)
                {
                    for (iC2a = 0; iC2a < m_WidListeE12.Count; iC2a++)
                    {
                        listR1.Add(m_WidListeE12[iC2a]);
                    }
                }
                if (chkbE24_teiler.Checked == true)
                {
                    for (iC3a = 0; iC3a < m_WidListeE24.Count; iC3a++)
                    {
                        listR1.Add(m_WidListeE24[iC3a]);
                    }
                }
                if (chkbE48_teiler.Checked == true)
                {
                    for (iC4a = 0; iC4a < m_WidListeE48.Count; iC4a++)
                    {
                        listR1.Add(m_WidListeE48[iC4a]);
                    }
                }
                if (chkbE96_teiler.Checked == true)
                {
                    for (iC5 = 0; iC5 < m_WidListeE96.Count; iC5++)
                    {
                        listR1.Add(m_WidListeE96[iC5]);
                    }
                }
            }

            // R2 has a third mode. When unused, it is modelled as 100 MΩ in parallel, and the
            // nominal calculation below takes R1 alone instead.
            if (rbtnR2Fest_teiler.Checked == true)
            {
                listR2.Add(new Resistor(StaticF.ResistorConvert(txtbR2Fest_teiler.Text), 1, 0));
            }
            else if (rbtnR2NichtVerwenden_teiler.Checked == true)
            {
                // ResetListView_Teiler gives the R2 columns width 0 in this mode, so this entry's
                // texts stay out of view.
                listR2.Add(new Resistor(100000000, 1, -1));
            }
            else
            {
                if (chkbE6_teiler.Checked == true)
                {
                    for (iC6 = 0; iC6 < m_WidListeE6.Count; iC6++)
                    {
                        listR2.Add(m_WidListeE6[iC6]);
                    }
                }
                if (chkbE12_teiler.Checked == true)
                {
                    for (iC7 = 0; iC7 < m_WidListeE12.Count; iC7++)
                    {
                        listR2.Add(m_WidListeE12[iC7]);
                    }
                }
                if (chkbE24_teiler.Checked == true)
                {
                    for (iC8 = 0; iC8 < m_WidListeE24.Count; iC8++)
                    {
                        listR2.Add(m_WidListeE24[iC8]);
                    }
                }
                if (chkbE48_teiler.Checked == true)
                {
                    for (iC9 = 0; iC9 < m_WidListeE48.Count; iC9++)
                    {
                        listR2.Add(m_WidListeE48[iC9]);
                    }
                }
                if (chkbE96_teiler.Checked == true)
                {
                    for (iC10 = 0; iC10 < m_WidListeE96.Count; iC10++)
                    {
                        listR2.Add(m_WidListeE96[iC10]);
                    }
                }
            }

            int iC1p, iC2p, iC3p, iC4p, iC5p;
            // R3 follows the same rule as R1: either the fixed value or all ticked series.
            if (rbtnR3Fest_teiler.Checked == true)
            {
                listR3.Add(new Resistor(StaticF.ResistorConvert(txtbR3Fest_teiler.Text), 1, 0));
            }
            else
            {
                if (chkbE6_teiler.Checked == true)
                {
                    for (iC1p = 0; iC1p < m_WidListeE6.Count; iC1p++)
                    {
                        listR3.Add(m_WidListeE6[iC1p]);
                    }
                }
                if (chkbE12_teiler.Checked == true)
                {
                    for (iC2p = 0; iC2p < m_WidListeE12.Count; iC2p++)
                    {
                        listR3.Add(m_WidListeE12[iC2p]);
                    }
                }
                if (chkbE24_teiler.Checked == true)
                {
                    for (iC3p = 0; iC3p < m_WidListeE24.Count; iC3p++)
                    {
                        listR3.Add(m_WidListeE24[iC3p]);
                    }
                }
                if (chkbE48_teiler.Checked == true)
                {
                    for (iC4p = 0; iC4p < m_WidListeE48.Count; iC4p++)
                    {
                        listR3.Add(m_WidListeE48[iC4p]);
                    }
                }
                if (chkbE96_teiler.Checked == true)
                {
                    for (iC5p = 0; iC5p < m_WidListeE96.Count; iC5p++)
                    {
                        listR3.Add(m_WidListeE96[iC5p]);
                    }
                }
            }

            int iC6p, iC7p, iC8p, iC9p, iC10P1;
            // R4 follows R2, including the 100 MΩ entry when it is unused.
            if (rbtnR4Fest_teiler.Checked == true)
            {
                listR4.Add(new Resistor(StaticF.ResistorConvert(txtbR4Fest_teiler.Text), 1, 0));
            }
            else if (rbtnR4NichtVerwenden_teiler.Checked == true)
            {
                listR4.Add(new Resistor(100000000, 1, -1));
            }
            else
            {
                if (chkbE6_teiler.Checked == true)
                {
                    for (iC6p = 0; iC6p < m_WidListeE6.Count; iC6p++)
                    {
                        listR4.Add(m_WidListeE6[iC6p]);
                    }
                }
                if (chkbE12_teiler.Checked == true)
                {
                    for (iC7p = 0; iC7p < m_WidListeE12.Count; iC7p++)
                    {
                        listR4.Add(m_WidListeE12[iC7p]);
                    }
                }
                if (chkbE24_teiler.Checked == true)
                {
                    for (iC8p = 0; iC8p < m_WidListeE24.Count; iC8p++)
                    {
                        listR4.Add(m_WidListeE24[iC8p]);
                    }
                }
                if (chkbE48_teiler.Checked == true)
                {
                    for (iC9p = 0; iC9p < m_WidListeE48.Count; iC9p++)
                    {
                        listR4.Add(m_WidListeE48[iC9p]);
                    }
                }
                if (chkbE96_teiler.Checked == true)
                {
                    for (iC10P1 = 0; iC10P1 < m_WidListeE96.Count; iC10P1++)
                    {
                        listR4.Add(m_WidListeE96[iC10P1]);
                    }
                }
            }

            // Start index of the inner R2 loop; it is reused later as the start index of the R4
            // loop.
            int iC2Start = 0;
            int iRechneeGesamt;
            long iRechneeGesamtMalH;
            // Estimated number of R1/R2 pairs. Equal list sizes are taken as both being searched,
            // where only pairs with iC2 >= iC1 are tried: n = 12 gives 12*13/2 = 78 rather than
            // 144.
            if (listR1.Count == listR2.Count)
            {
                iRechneeGesamt = listR1.Count * (listR1.Count + 1) / 2;
            }
            else
            {
                iRechneeGesamt = listR1.Count * listR2.Count;
            }

            int iRechneeGesamtMalH1;
            // Same estimate for the R3/R4 pairs.
            if (listR3.Count == listR4.Count)
            {
                iRechneeGesamtMalH1 = listR3.Count * (listR3.Count + 1) / 2;
            }
            else
            {
                iRechneeGesamtMalH1 = listR3.Count * listR4.Count;
            }

            // Counted in long: with E48 on all four resistors the product passes int's range.
            iRechneeGesamtMalH = (long)iRechneeGesamt * iRechneeGesamtMalH1;

            // The progress divisor is capped at the display limit, because the search ends once
            // that many matches have been collected.
            if (iRechneeGesamtMalH > m_iMaxAnzeige)
            {
                iRechneeGesamtMalH = m_iMaxAnzeige;
            }
            for (int iC1 = 0; iC1 < listR1.Count; iC1++)
            {
                // Cancellation is polled at every loop level, so even a long inner loop stops
                // promptly. RunWorkerCompleted then sees e.Cancelled and never reads the null
                // result.
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    return null;
                }

                // A parallel connection is symmetric. When R1 and R2 both come from the ticked
                // series, starting R2 at R1's index skips each mirrored pair and keeps the R1 = R2
                // pairs once.
                if (rbtnR1Suchen_teiler.Checked == true && rbtnR2Suchen_teiler.Checked == true)
                {
                    iC2Start = iC1;
                }
                else
                {
                    iC2Start = 0;
                }

                for (int iC2 = iC2Start; iC2 < listR2.Count; iC2++)
                {

                    if (worker.CancellationPending == true)
                    {
                        e.Cancel = true;
                        return null;
                    }

                    // With R2 unused, the upper part is R1 itself; otherwise it is R1 and R2 in
                    // parallel, so 10 kΩ with 10 kΩ gives 5 kΩ.
                    if (rbtnR2NichtVerwenden_teiler.Checked == true)
                    {
                        dR12 = listR1[iC1].Value;
                    }
                    else
                    {
                        dR12 = (listR1[iC1].Value * listR2[iC2].Value) / (listR1[iC1].Value + listR2[iC2].Value);
                    }

                    // The limits are inclusive: a parallel value exactly on dR12w_min or dR12w_max
                    // is kept.
                    if ((dR12 < dR12w_min) || (dR12 > dR12w_max))
                    {
                        continue;
                    }
                    for (int iC3 = 0; iC3 < listR3.Count; iC3++)
                    {
                        if (worker.CancellationPending == true)
                        {
                            e.Cancel = true;
                            return null;
                        }

                        // The same mirrored-pair skip applies to R3 and R4 when both are searched.
                        if (rbtnR3Suchen_teiler.Checked == true && rbtnR4Suchen_teiler.Checked == true)
                        {
                            iC2Start = iC3;
                        }
                        else
                        {
                            iC2Start = 0;
                        }

                        for (int iC4 = iC2Start; iC4 < listR4.Count; iC4++)
                        {
                            if (worker.CancellationPending == true)
                            {
                                e.Cancel = true;
                                return null;
                            }

                            // With R4 unused, the lower part is R3 alone, mirroring the R2 case.
                            if (rbtnR4NichtVerwenden_teiler.Checked == true)
                            {
                                dR34 = listR3[iC3].Value;
                            }
                            else
                            {
                                dR34 = (listR3[iC3].Value * listR4[iC4].Value) /
                                                (listR3[iC3].Value + listR4[iC4].Value);
                            }

                            // The lower-part limits are inclusive as well.
                            if ((dR34 < dR34w_min) || (dR34 > dR34w_max))
                                continue;

                            // Divider ratio with Ua across the lower part. R12 = 10 kΩ and R34 =
                            // 3.9 kΩ give 3.9/13.9 = 0.28058, which lies inside 0.26125 ...
                            // 0.28875 and is kept. A ratio exactly on a bound is rejected because
                            // both comparisons are strict.
                            dVorzeilw = dR34 / (dR12 + dR34);
                            if ((dVorzeilw < dMaxValue) && (dVorzeilw > dMinValue))
                            {
                                // The test uses the count from before the increment. Up to
                                // m_iMaxAnzeige + 1 rows are therefore collected, and the match
                                // after that returns the list; RunWorkerCompleted then shows at
                                // most m_iMaxAnzeige of them.
                                if (dCounterCalculate++ > m_iMaxAnzeige)
                                {
                                    return ueberschreibListeAnzeige;
                                }

                                // The search fills only 0 to 50 % of the bar; copying in
                                // RunWorkerCompleted fills the rest. For example, 250 matches of a
                                // capped total of 1000 give 100*250/1000/2 = 12.5, which
                                // Convert.ToInt16 rounds to 12.
                                worker.ReportProgress(Convert.ToInt16(100 * dCounterCalculate / Convert.ToDouble(iRechneeGesamtMalH) / 2));

                                double dUa_ist;
                                double dUa_worst_min, dUa_worst_max, dUe_worst_max;
                                double dAbw;

                                // Output voltage for the nominal values of this combination.
                                dUa_ist = dUe * dVorzeilw;
                                dAbw = 0;
                                dUa_worst_min = 0;
                                dUa_worst_max = 0;
                                dUe_worst_max = 0;

                                // Deviation of the nominal output from the wanted Ua, in percent.
                                // With Ue 12, Ua 3.3 and ratio 0.28058, the output is 3.3669 and
                                // the deviation is (3.3669 - 3.3)*100/3.3 ≈ 2.03 %.
                                dAbw = ((dR34 * dUe / (dR34 + dR12)) - dUa) * 100 / dUa;


                                // Highest possible output: every lower-part resistor is raised by
                                // its tolerance and every upper-part resistor is lowered by its
                                // own. Scaling both resistors of a parallel pair by the same
                                // factor scales their parallel value by that factor.
                                dR34 = ((1 + listR3[iC3].Toleranze / 100.0) * listR3[iC3].Value *
                                            (1 + listR4[iC4].Toleranze / 100.0) * listR4[iC4].Value) /
                                            ((1 + listR3[iC3].Toleranze / 100.0) * listR3[iC3].Value + (1 + listR4[iC4].Toleranze / 100.0) *
                                            listR4[iC4].Value);

                                dR12 = ((1 - listR1[iC1].Toleranze / 100.0) * listR1[iC1].Value *
                                            (1 - listR2[iC2].Toleranze / 100.0) * listR2[iC2].Value) /
                                            ((1 - listR1[iC1].Toleranze / 100.0) * listR1[iC1].Value + (1 - listR2[iC2].Toleranze / 100.0) *
                                            listR2[iC2].Value);

                                dUa_worst_max = dR34 * dUe / (dR34 + dR12);

                                // Lowest possible output uses the opposite directions. With 1 % on
                                // all parts, R12 10 kΩ, R34 3.9 kΩ and Ue 12, this gives
                                // 12*3.861/13.961 ≈ 3.319 V, while the maximum above gives
                                // 12*3.939/13.839 ≈ 3.416 V.
                                dR34 = ((1 - listR3[iC3].Toleranze / 100.0) * listR3[iC3].Value *
                                            (1 - listR4[iC4].Toleranze / 100.0) * listR4[iC4].Value) /
                                            ((1 - listR3[iC3].Toleranze / 100.0) * listR3[iC3].Value + (1 -
                                            listR4[iC4].Toleranze / 100.0) * listR4[iC4].Value);

                                dR12 = ((1 + listR1[iC1].Toleranze / 100.0) * listR1[iC1].Value *
                                            (1 + listR2[iC2].Toleranze / 100.0) * listR2[iC2].Value) /
                                            ((1 + listR1[iC1].Toleranze / 100.0) * listR1[iC1].Value + (1 + listR2[iC2].Toleranze / 100.0) *
                                            listR2[iC2].Value);

                                dUa_worst_min = dR34 * dUe / (dR34 + dR12);

                                // Each position shows its value text and its series as "E" plus
                                // the Reihe number, or "constant" where Reihe is 0.
                                string sR1 = listR1[iC1].sValue;
                                string sERangeR1;

                                if (listR1[iC1].Reihe == 0)
                                {
                                    sERangeR1 = "constant";
                                }
                                else
                                {
                                    sERangeR1 = "E" + listR1[iC1].Reihe.ToString();
                                }

                                string sR2 = listR2[iC2].sValue;
                                string sERangeR2;

                                if (listR2[iC2].Reihe == 0)
                                    sERangeR2 = "constant";
                                else
                                    sERangeR2 = "E" + listR2[iC2].Reihe.ToString();

                                string sR3 = listR3[iC3].sValue;
                                string sERangeR3;

                                if (listR3[iC3].Reihe == 0)
                                {
                                    sERangeR3 = "constant";
                                }
                                else
                                {
                                    sERangeR3 = "E" + listR3[iC3].Reihe.ToString();
                                }

                                // Row layout is Ua to four decimals, the deviation to six, the
                                // worst-case range as min ... max, then value and series for R1 to
                                // R4. This order matches the eleven columns added in
                                // ResetListView_Teiler.
                                string sR4 = listR4[iC4].sValue;
                                string sERangeR4;

                                if (listR4[iC4].Reihe == 0)
                                    sERangeR4 = "constant";
                                else
                                    sERangeR4 = "E" + listR4[iC4].Reihe.ToString();

                                //Add the new resultant value to the Listview
                                ueberschreibListeAnzeige.Items.Add(new ListViewItem(new string[] { dUa_ist.ToString("f4"), dAbw.ToString("f6"), dUa_worst_min.ToString("f4") + " ... " + dUa_worst_max.ToString("f4"), sR1,
                                 sERangeR1, sR2, sERangeR2, sR3, sERangeR3, sR4, sERangeR4  }));
                            }
                        }
                    }
                }
            }
            // Reached once every combination has been tried; the list can be empty.
            return ueberschreibListeAnzeige;
        }

        /// <summary>
        /// Validates and normalises the divider inputs before a search and returns false if any
        /// check fails. Every check runs and each failure shows its own message box, so several
        /// errors can appear one after another. An entry that cannot be read falls back to a
        /// default, and at the end every box is rewritten from the parsed or default value, so a
        /// bad entry is replaced in the box itself.
        /// </summary>
        private bool Calculate_teiler_OK()
        {
            double dUa, dUe;
            double dAbw;
            double dR1, dR2, dR3, dR4;
            double dR12w_max, dR12w_min, dR34w_max, dR34w_min;
            bool bOK = true;

            // A point is read as the decimal separator in every culture, a comma only where it is one.
            string sDecimalSeperator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // The replacement happens before parsing, so that both this method and
            // Calculate_Teiler read the same culture-correct text.
            txtbUe_teiler.Text = txtbUe_teiler.Text.Replace(".", sDecimalSeperator);
            txtbUa_teiler.Text = txtbUa_teiler.Text.Replace(".", sDecimalSeperator);
            txtbAbw_teiler.Text = txtbAbw_teiler.Text.Replace(".", sDecimalSeperator);
            txtbR1Fest_teiler.Text = txtbR1Fest_teiler.Text.Replace(".", sDecimalSeperator);
            txtbR2Fest_teiler.Text = txtbR2Fest_teiler.Text.Replace(".", sDecimalSeperator);
            txtbR3Fest_teiler.Text = txtbR3Fest_teiler.Text.Replace(".", sDecimalSeperator);
            txtbR4Fest_teiler.Text = txtbR4Fest_teiler.Text.Replace(".", sDecimalSeperator);
            txtbR12gesMax_teiler.Text = txtbR12gesMax_teiler.Text.Replace(".", sDecimalSeperator);
            txtbR12gesMin_teiler.Text = txtbR12gesMin_teiler.Text.Replace(".", sDecimalSeperator);
            txtbR34gesMax_teiler.Text = txtbR34gesMax_teiler.Text.Replace(".", sDecimalSeperator);
            txtbR34gesMin_teiler.Text = txtbR34gesMin_teiler.Text.Replace(".", sDecimalSeperator);
            try
            {
                // The default only keeps the later range checks and the write-back running; bOK
                // has already been set to false.
                dUa = Convert.ToDouble(txtbUa_teiler.Text);
            }
            catch
            {
                dUa = 3.3;
                MessageBox.Show(Resource.sErrorUa, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }
            try
            {
                dUe = Convert.ToDouble(txtbUe_teiler.Text);
            }
            catch
            {
                dUe = 12;

                MessageBox.Show(Resource.sErrorUe, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            try
            {
                dAbw = Convert.ToDouble(txtbAbw_teiler.Text);
            }
            catch
            {
                dAbw = 0.01;

                MessageBox.Show(Resource.sErrorDiff, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            try
            {
                // An unreadable fixed value is only an error when that resistor is set to fixed.
                // Otherwise the default 1000 is written back to its box without a message.
                dR1 = StaticF.ResistorConvert(txtbR1Fest_teiler.Text);
            }
            catch
            {
                dR1 = 1000;

                if (rbtnR1Fest_teiler.Checked == true)
                {
                    MessageBox.Show(Resource.sErrorR1, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bOK = false;
                }
            }

            try
            {
                dR2 = StaticF.ResistorConvert(txtbR2Fest_teiler.Text);
            }
            catch
            {
                dR2 = 1000;

                if (rbtnR2Fest_teiler.Checked == true)
                {
                    MessageBox.Show(Resource.sErrorR2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bOK = false;
                }
            }

            try
            {
                dR3 = StaticF.ResistorConvert(txtbR3Fest_teiler.Text);
            }
            catch
            {
                dR3 = 1000;

                if (rbtnR3Fest_teiler.Checked == true)
                {
                    MessageBox.Show(Resource.sErrorR3, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bOK = false;
                }
            }

            try
            {
                dR4 = StaticF.ResistorConvert(txtbR4Fest_teiler.Text);
            }
            catch
            {
                dR4 = 1000;

                if (rbtnR4Fest_teiler.Checked == true)
                {
                    MessageBox.Show(Resource.sErrorR4, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bOK = false;
                }
            }

            try
            {
                // The parallel-value limits are used in every mode, so a failure here is always
                // reported.
                dR12w_max = StaticF.ResistorConvert(txtbR12gesMax_teiler.Text);
            }
            catch
            {
                dR12w_max = 1000000;

                MessageBox.Show(Resource.sErrorR1R2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            try
            {
                dR12w_min = StaticF.ResistorConvert(txtbR12gesMin_teiler.Text);
            }
            catch
            {
                dR12w_min = 1000;

                MessageBox.Show(Resource.sErrorR1R2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            try
            {
                dR34w_max = StaticF.ResistorConvert(txtbR34gesMax_teiler.Text);
            }
            catch
            {
                dR34w_max = 1000000;

                MessageBox.Show(Resource.sErrorR3R4, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            try
            {
                dR34w_min = StaticF.ResistorConvert(txtbR34gesMin_teiler.Text);
            }
            catch
            {
                dR34w_min = 1000;

                MessageBox.Show(Resource.sErrorR3R4, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            // Ua must lie in (0, Ue]; Ua equal to Ue passes this check.
            if (dUa > dUe)
            {
                MessageBox.Show(Resource.sErrorUebiggerUa, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            if (dUa <= 0)
            {
                MessageBox.Show(Resource.sErrorUabigger0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            if (dUe <= 0)
            {
                MessageBox.Show(Resource.sErrorUebigger0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            // The tolerance is accepted in (0, 100]. At 0 the min and max ratios coincide, and the
            // strict window test in Calculate_Teiler could match nothing.
            if ((dAbw > 100) || (dAbw <= 0))
            {

                MessageBox.Show(Resource.sErrorDiffBetween100and0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            // Equal limits are allowed, and the search keeps parallel values that lie exactly on
            // them.
            if (dR12w_min > dR12w_max)
            {
                MessageBox.Show(Resource.sErrorCheckR1R2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }


            if (dR34w_min > dR34w_max)
            {
                MessageBox.Show(Resource.sErrorCheckR3R4, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }

            // Values are written back in the current culture's format, and resistances in the text
            // form produced by StaticF.ResistorConvert. This makes the later parsing in
            // Calculate_Teiler succeed.
            txtbUe_teiler.Text = dUe.ToString();
            txtbUa_teiler.Text = dUa.ToString();
            txtbAbw_teiler.Text = dAbw.ToString();
            txtbR1Fest_teiler.Text = StaticF.ResistorConvert(dR1);
            txtbR2Fest_teiler.Text = StaticF.ResistorConvert(dR2);
            txtbR3Fest_teiler.Text = StaticF.ResistorConvert(dR3);
            txtbR4Fest_teiler.Text = StaticF.ResistorConvert(dR4);
            txtbR12gesMax_teiler.Text = StaticF.ResistorConvert(dR12w_max);
            txtbR12gesMin_teiler.Text = StaticF.ResistorConvert(dR12w_min);
            txtbR34gesMax_teiler.Text = StaticF.ResistorConvert(dR34w_max);
            txtbR34gesMin_teiler.Text = StaticF.ResistorConvert(dR34w_min);

            return bOK;
        }

        /// <summary>
        /// Pressing Enter in an input field starts a search, just as the calculate button does. The
        /// disabled button does not stop the key, so Enter is ignored while the worker is busy.
        /// </summary>
        private void Calculate_Teiler_KeyUp(object sender, KeyEventArgs e)
        {
            // Validation runs first because it normalises the boxes that Calculate_Teiler parses
            // without error handling. Update repaints each button at once, and DoEvents lets the
            // cleared list and status text appear before the worker starts.
            if (e.KeyCode == Keys.Enter && !bgrwTeiler.IsBusy)
            {
                if (Calculate_teiler_OK())
                {
                    btnAbbrechen_teiler.Enabled = true;
                    btnAbbrechen_teiler.Update();
                    btnBerechnen_teiler.Enabled = false;
                    btnBerechnen_teiler.Update();
                    ResetListView_Teiler();
                    this.Cursor = Cursors.WaitCursor;
                    tstlblStatus.Text = Resource.sStartCalculate;
                    Application.DoEvents();
                    bgrwTeiler.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. The returned ListView, or null after cancellation, reaches
        /// bgrwTeiler_RunWorkerCompleted as e.Result.
        /// </summary>
        private void bgrwTeiler_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = Calculate_Teiler(sender as BackgroundWorker, e);
        }

        /// <summary>
        /// Runs on the UI thread when the search ends. It clears the list first, so a cancelled
        /// search leaves it empty. Otherwise it copies the collected rows into listView while
        /// moving the bar from 50 to 100 %. Afterwards it resets the cursor and bar and enables the
        /// calculate button again.
        /// </summary>
        private void bgrwTeiler_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ResetListView_Teiler();
            btnAbbrechen_teiler.Enabled = false;
            btnAbbrechen_teiler.Update();

            // e.Result is read only on the non-cancelled path, because BackgroundWorker throws
            // when Result is read after a cancellation.
            if (e.Cancelled == true)
            {
                tstlblStatus.Text = Resource.sErrorCancel;
            }
            else
            {
                tstlblStatus.Text = Resource.sUpdateList;
                Application.DoEvents();
                ListView ueberschreibListeAnzeige = e.Result as ListView;

                //The next part is needed to display the result in the listview
                // because the result ist done in the backgroundworker and the
                // Listview can only change the content frome the thread where it
                // was created

                // My workaround is to copy the filled list in the Result and push it
                // back into the listview after the backgroundworker was finished.
                this.listView.BeginUpdate();

                // When there are fewer rows than the limit, all of them are copied. Otherwise the
                // search reached the limit and exactly m_iMaxAnzeige rows are copied.
                if (m_iMaxAnzeige > ueberschreibListeAnzeige.Items.Count) // Less than the Max number to display
                {
                    //Update the Listview
                    for (int iCounter = 0; iCounter < ueberschreibListeAnzeige.Items.Count; iCounter++)
                    {
                        // New items are built from the subitem texts because a ListViewItem that
                        // already belongs to one ListView cannot be added to another.
                        listView.Items.Add(new ListViewItem(new string[] {ueberschreibListeAnzeige.Items[iCounter].SubItems[0].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[1].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[2].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[3].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[4].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[5].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[6].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[7].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[8].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[9].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[10].Text}));
                        // A single row would make the divisor 0, so it is set to 100 directly.
                        // With 5 rows, index 2 gives 50 + 100*2/8 = 75, and the last index, 4,
                        // gives 100.
                        if (ueberschreibListeAnzeige.Items.Count > 1)
                        {
                            tstProgressBar.Value = 50 + Convert.ToInt16(100 * Convert.ToDouble(iCounter) / Convert.ToDouble(2 * (ueberschreibListeAnzeige.Items.Count - 1)));
                        }
                        else
                        {
                            tstProgressBar.Value = 100;
                        }

                        tstProgressBar.Invalidate();
                    }

                    // The count shown is that of the rows copied into listView.
                    tstlblStatus.Text = String.Format(Resource.sInfoFind, listView.Items.Count);
                }
                else
                {
                    for (int iCounter = 0; iCounter < m_iMaxAnzeige; iCounter++)
                    {
                        listView.Items.Add(new ListViewItem(new string[] {ueberschreibListeAnzeige.Items[iCounter].SubItems[0].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[1].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[2].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[3].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[4].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[5].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[6].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[7].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[8].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[9].Text,
                            ueberschreibListeAnzeige.Items[iCounter].SubItems[10].Text}));
                        // Same 50 to 100 % scale, spread over the capped number of rows.
                        tstProgressBar.Value = 50 + Convert.ToInt16(100 * Convert.ToDouble(iCounter) / Convert.ToDouble(2 * (m_iMaxAnzeige - 1)));
                        tstProgressBar.Invalidate();
                    }
                    tstlblStatus.Text = String.Format(Resource.sInfoFindMax, listView.Items.Count);
                }
                // Ends the BeginUpdate above, so the list redraws once rather than after every
                // added row.
                this.listView.EndUpdate();
            }
            // Reached on both paths, so a cancelled run also restores the cursor and re-enables
            // the calculate button.
            this.Cursor = Cursors.Default;
            this.tstProgressBar.Value = 0;
            btnBerechnen_teiler.Enabled = true;
            btnBerechnen_teiler.Update();
        }

        /// <summary>
        /// Raised on the UI thread for each ReportProgress call in Calculate_Teiler, with values in
        /// the lower half of the bar.
        /// </summary>
        private void bgrwTeiler_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.tstProgressBar.Value = e.ProgressPercentage;
            this.tstProgressBar.Invalidate();
        }

        /// <summary>
        /// Clear removes the columns as well as the items, so the eleven columns are added again in
        /// the row order that Calculate_Teiler writes. The R2 and R4 columns get width 0 when that
        /// resistor is unused, which hides the 100 MΩ entries.
        /// </summary>
        private void ResetListView_Teiler()
        {
            this.listView.Clear();

            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { column1, column2, column3,
                column4, column5, column6, column7, column8, column9, column10, column11 });

            this.column1.Text = "Ua";
            column1.Width = 80;
            column1.TextAlign = HorizontalAlignment.Right;

            column2.Text = Resource.sDifference + " (%)";
            column2.Width = 110;
            column2.TextAlign = HorizontalAlignment.Right;

            column3.Text = "Ua (Worst Case)";
            column3.Width = 120;
            column3.TextAlign = HorizontalAlignment.Right;

            column4.Text = "R1";
            column4.Width = 70;
            column4.TextAlign = HorizontalAlignment.Right;

            column5.Text = "R1 " + Resource.sERange;
            column5.Width = 80;
            column5.TextAlign = HorizontalAlignment.Right;

            column6.Text = "R2";
            if (rbtnR2NichtVerwenden_teiler.Checked == true)
                column6.Width = 0;
            else
                column6.Width = 70;
            column6.TextAlign = HorizontalAlignment.Right;

            column7.Text = "R2 " + Resource.sERange;
            if (rbtnR2NichtVerwenden_teiler.Checked == true)
                column7.Width = 0;
            else
                column7.Width = 80;
            column7.TextAlign = HorizontalAlignment.Right;

            column8.Text = "R3";
            column8.Width = 70;
            column8.TextAlign = HorizontalAlignment.Right;

            column9.Text = "R3 " + Resource.sERange;
            column9.Width = 80;
            column9.TextAlign = HorizontalAlignment.Right;

            column10.Text = "R4";
            if (rbtnR4NichtVerwenden_teiler.Checked == true)
                column10.Width = 0;
            else
                column10.Width = 70;
            column10.TextAlign = HorizontalAlignment.Right;

            column11.Text = "R4 " + Resource.sERange;
            if (rbtnR4NichtVerwenden_teiler.Checked == true)
                column11.Width = 0;
            else
                column11.Width = 80;

            column11.TextAlign = HorizontalAlignment.Right;

            this.tstProgressBar.Value = 0;
            this.tstlblStatus.Text = string.Empty;

            // Processes pending messages so the emptied list and cleared status show at once.
            Application.DoEvents();
        }

        /// <summary>
        /// Only the fixed mode reads R1's text box, so the box is enabled only then. Existing
        /// results are cleared because they no longer match the chosen modes.
        /// </summary>
        private void rbtnR1_teiler_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnR1Fest_teiler.Checked == true)
            {
                txtbR1Fest_teiler.Enabled = true;
            }
            else
            {
                txtbR1Fest_teiler.Enabled = false;
            }
            this.ResetListView_Teiler();
        }

        /// <summary>
        /// Same handling for R2; its box stays disabled in both the search and the unused mode.
        /// </summary>
        private void rbtnR2_teiler_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnR2Fest_teiler.Checked == true)
            {
                txtbR2Fest_teiler.Enabled = true;
            }
            else
            {
                txtbR2Fest_teiler.Enabled = false;
            }
            this.ResetListView_Teiler();
        }

        /// <summary>
        /// Same handling for R3.
        /// </summary>
        private void rbtnR3_teiler_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnR3Fest_teiler.Checked == true)
            {
                txtbR3Fest_teiler.Enabled = true;
            }
            else
            {
                txtbR3Fest_teiler.Enabled = false;
            }
            this.ResetListView_Teiler();
        }

        /// <summary>
        /// Same handling for R4, whose unused mode also changes the column widths on the reset.
        /// </summary>
        private void rbtnR4_teiler_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnR4Fest_teiler.Checked == true)
            {
                txtbR4Fest_teiler.Enabled = true;
            }
            else
            {
                txtbR4Fest_teiler.Enabled = false;
            }
            this.ResetListView_Teiler();
        }
    }
}
