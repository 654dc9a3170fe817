/*
 * Stores the divider tab and the parallel tab settings in the application settings. It also runs
 * the parallel search, which finds resistor pairs whose parallel value falls within a tolerance of
 * a wanted value. The Calculate button or the Enter key starts a search: Calculate_parallel_OK
 * checks and rewrites the input boxes, the buttons are swapped, and bgrwParallel runs
 * Calculate_Parallel on a worker thread. Calculate_Parallel builds the R1 and R2 candidate lists
 * from a fixed value or from the checked E-series lists, tests the pairs and gathers matches in a
 * ListView that is never shown, reporting progress as the first half of the bar.
 * bgrwParallel_RunWorkerCompleted then copies up to m_iMaxAnzeige rows into the visible listView,
 * drives the second half of the bar and restores the buttons and cursor.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using PR_Function;
using PR_Resistor;

namespace PointlessResistance.FormMain
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Settings
        /*---------------------------------------------------------------------------*/
        /*  Divider- LoadSettings, SaveSettings                                      */
        /*---------------------------------------------------------------------------*/

        //Divider Settings LOAD
        private void LoadSettings_Teiler()
        {
            //---------------- Widerstände Teiler ---------------------
            txtbUe_teiler.Text = Settings_Teiler.Default.txtbUe_teiler;
            // Each divider-tab control takes the same-named setting from Settings_Teiler.Default:
            // text boxes read strings, and check and radio boxes read bools.
            txtbUa_teiler.Text = Settings_Teiler.Default.txtbUa_teiler;
            txtbAbw_teiler.Text = Settings_Teiler.Default.txtbAbw_teiler;
            txtbR12gesMin_teiler.Text = Settings_Teiler.Default.txtbR12gesMin_teiler;
            txtbR12gesMax_teiler.Text = Settings_Teiler.Default.txtbR12gesMax_teiler;
            txtbR34gesMin_teiler.Text = Settings_Teiler.Default.txtbR34gesMin_teiler;
            txtbR34gesMax_teiler.Text = Settings_Teiler.Default.txtbR34gesMax_teiler;
            chkbE6_teiler.Checked = Settings_Teiler.Default.chkbE6_teiler;
            chkbE12_teiler.Checked = Settings_Teiler.Default.chkbE12_teiler;
            chkbE24_teiler.Checked = Settings_Teiler.Default.chkbE24_teiler;
            chkbE48_teiler.Checked = Settings_Teiler.Default.chkbE48_teiler;
            chkbE96_teiler.Checked = Settings_Teiler.Default.chkbE96_teiler;
            // For R1 to R4 the search, fixed and, for R2 and R4, not-used choices are restored
            // together with the fixed-value text.
            rbtnR1Suchen_teiler.Checked = Settings_Teiler.Default.rbtnR1Suchen_teiler;
            rbtnR1Fest_teiler.Checked = Settings_Teiler.Default.rbtnR1Fest_teiler;
            txtbR1Fest_teiler.Text = Settings_Teiler.Default.txtbR1Fest_teiler;
            rbtnR2Suchen_teiler.Checked = Settings_Teiler.Default.rbtnR2Suchen_teiler;
            rbtnR2NichtVerwenden_teiler.Checked = Settings_Teiler.Default.rbtnR2NichtVerwenden_teiler;
            rbtnR2Fest_teiler.Checked = Settings_Teiler.Default.rbtnR2Fest_teiler;
            txtbR2Fest_teiler.Text = Settings_Teiler.Default.txtbR2Fest_teiler;
            rbtnR3Suchen_teiler.Checked = Settings_Teiler.Default.rbtnR3Suchen_teiler;
            rbtnR3Fest_teiler.Checked = Settings_Teiler.Default.rbtnR3Fest_teiler;
            txtbR3Fest_teiler.Text = Settings_Teiler.Default.txtbR3Fest_teiler;
            rbtnR4Suchen_teiler.Checked = Settings_Teiler.Default.rbtnR4Suchen_teiler;
            rbtnR4NichtVerwenden_teiler.Checked = Settings_Teiler.Default.rbtnR4NichtVerwenden_teiler;
            rbtnR4Fest_teiler.Checked = Settings_Teiler.Default.rbtnR4Fest_teiler;
            txtbR4Fest_teiler.Text = Settings_Teiler.Default.txtbR4Fest_teiler;
        }
        //Divider Settings SAVE
        private void SaveSettings_Teiler()
        {
            //---------------- Widerstände Teiler ---------------------
            Settings_Teiler.Default.txtbUe_teiler = txtbUe_teiler.Text;
            // Mirrors LoadSettings_Teiler field for field, so a setting added to one method
            // belongs in the other as well.
            Settings_Teiler.Default.txtbUa_teiler = txtbUa_teiler.Text;
            Settings_Teiler.Default.txtbAbw_teiler = txtbAbw_teiler.Text;
            Settings_Teiler.Default.txtbR12gesMin_teiler = txtbR12gesMin_teiler.Text;
            Settings_Teiler.Default.txtbR12gesMax_teiler = txtbR12gesMax_teiler.Text;
            Settings_Teiler.Default.txtbR34gesMin_teiler = txtbR34gesMin_teiler.Text;
            Settings_Teiler.Default.txtbR34gesMax_teiler = txtbR34gesMax_teiler.Text;
            Settings_Teiler.Default.chkbE6_teiler = chkbE6_teiler.Checked;
            Settings_Teiler.Default.chkbE12_teiler = chkbE12_teiler.Checked;
            Settings_Teiler.Default.chkbE24_teiler = chkbE24_teiler.Checked;
            Settings_Teiler.Default.chkbE48_teiler = chkbE48_teiler.Checked;
            Settings_Teiler.Default.chkbE96_teiler = chkbE96_teiler.Checked;
            Settings_Teiler.Default.rbtnR1Suchen_teiler = rbtnR1Suchen_teiler.Checked;
            Settings_Teiler.Default.rbtnR1Fest_teiler = rbtnR1Fest_teiler.Checked;
            Settings_Teiler.Default.txtbR1Fest_teiler = txtbR1Fest_teiler.Text;
            Settings_Teiler.Default.rbtnR2Suchen_teiler = rbtnR2Suchen_teiler.Checked;
            Settings_Teiler.Default.rbtnR2NichtVerwenden_teiler = rbtnR2NichtVerwenden_teiler.Checked;
            Settings_Teiler.Default.rbtnR2Fest_teiler = rbtnR2Fest_teiler.Checked;
            Settings_Teiler.Default.txtbR2Fest_teiler = txtbR2Fest_teiler.Text;
            Settings_Teiler.Default.rbtnR3Suchen_teiler = rbtnR3Suchen_teiler.Checked;
            Settings_Teiler.Default.rbtnR3Fest_teiler = rbtnR3Fest_teiler.Checked;
            Settings_Teiler.Default.txtbR3Fest_teiler = txtbR3Fest_teiler.Text;
            Settings_Teiler.Default.rbtnR4Suchen_teiler = rbtnR4Suchen_teiler.Checked;
            Settings_Teiler.Default.rbtnR4NichtVerwenden_teiler = rbtnR4NichtVerwenden_teiler.Checked;
            Settings_Teiler.Default.rbtnR4Fest_teiler = rbtnR4Fest_teiler.Checked;
            Settings_Teiler.Default.txtbR4Fest_teiler = txtbR4Fest_teiler.Text;

            // The assignments above change only the in-memory values; Save writes them to the user
            // settings store.
            Settings_Teiler.Default.Save();
        }
        #endregion

        // != Tab PARALLEL ============================================================

        /*---------------------------------------------------------------------------*/
        /*  Parallel  Calculate                                                      */
        /*---------------------------------------------------------------------------*/
        private void btnBerechnen_parallel_Click(object sender, EventArgs e)
        {
            // Validation runs first because it rewrites the input boxes that the worker reads; if
            // any check fails, nothing starts.
            if (Calculate_parallel_OK())
            {
                // Update repaints each button at once, so Cancel is usable and Calculate looks
                // disabled before the search begins.
                btnAbbrechen_parallel.Enabled = true;
                btnAbbrechen_parallel.Update();
                btnBerechnen_parallel.Enabled = false;
                btnBerechnen_parallel.Update();
                // Clears the previous results, rebuilds the columns and zeroes the progress bar.
                ResetListView_Parallel();
                this.Cursor = Cursors.WaitCursor;
                tstlblStatus.Text = Resource.sStartCalculate;
                // Lets the wait cursor and the status text paint before the work is handed off.
                Application.DoEvents();
                // Starts bgrwParallel_DoWork on a pool thread; the disabled Calculate button keeps
                // a second click from starting it while busy.
                bgrwParallel.RunWorkerAsync();
            }
        }
        /*---------------------------------------------------------------------------*/
        /*  Parallel  Button "Abbrechen"                                             */
        /*---------------------------------------------------------------------------*/
        private void btnAbrechen_parallel_Click(object sender, EventArgs e)
        {
            // Only raises CancellationPending; the search stops at its next poll, and the
            // completed handler then shows the cancel status.
            bgrwParallel.CancelAsync();
        }

        /*---------------------------------------------------------------------------*/
        /*  Parallel BackgoundWorker1                                                */
        /*---------------------------------------------------------------------------*/
        private ListView Calculate_Parallel(System.ComponentModel.BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Matches are gathered in this detached ListView, which is handed back as e.Result and
            // copied into the visible list on the UI thread.
            ListView resultList = new ListView();

            // Candidate lists for the two positions; each holds either one fixed resistor or the
            // entries of every checked E series.
            ResistorCollection WidListeR1 = new ResistorCollection();
            ResistorCollection WidListeR2 = new ResistorCollection();

            double ResultValue;
            double Value;
            double Min;
            double Max;
            double Diff;
            double FixedValue;
            double Tol;

            // Counts matches found so far; it drives both the progress value and the result limit.
            int iListCount = 0;

            // These fallbacks are seldom reached, because Calculate_parallel_OK has already
            // rewritten both boxes in a parseable form.
            try { Value = StaticF.ResistorConvert(txtbValue_parallel.Text); }
            catch { Value = 1000; }
            try { Tol = Convert.ToDouble(txtbToleranz_parallel.Text); }
            catch { Tol = 2; }
            // Accepted window around the wanted value, e.g. Value 1000 and Tol 2 give Min 980 and
            // Max 1020.
            Min = Value * (1 - (Tol / 100));
            Max = Value * (1 + (Tol / 100));


            // Widerstände ->R1 -->
            if (rbtnR1Fest_parallel.Checked)
            {
                // A fixed R1 becomes a one-entry list; its Reihe of 0 later shows as "constant" in
                // the series column.
                FixedValue = StaticF.ResistorConvert(txtbR1Fest_parallel.Text);
                WidListeR1.Add(new Resistor(FixedValue, 1, 0));
            }
            else
            {
                // The lists of the checked series are appended in the order E6, E12, E24, E48,
                // E96; with none checked the list stays empty and the search finds nothing.
                if (chkbE6_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE6.Count; i++)
                        WidListeR1.Add(m_WidListeE6[i]);
                if (chkbE12_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE12.Count; i++)
                        WidListeR1.Add(m_WidListeE12[i]);
                if (chkbE24_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE24.Count; i++)
                        WidListeR1.Add(m_WidListeE24[i]);
                if (chkbE48_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE48.Count; i++)
                        WidListeR1.Add(m_WidListeE48[i]);
                if (chkbE96_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE96.Count; i++)
                        WidListeR1.Add(m_WidListeE96[i]);
            }

            // <-- Widerstände ->R1 
            // Widerstände ->R2 - ->

            if (rbtnR2Fest_parallel.Checked)
            {
                // R2 is filled exactly like R1, so when both are searched the two lists hold the
                // same entries in the same order.
                FixedValue = StaticF.ResistorConvert(txtbR2Fest_parallel.Text);
                WidListeR2.Add(new Resistor(FixedValue, 1, 0));
            }
            else
            {
                if (chkbE6_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE6.Count; i++)
                        WidListeR2.Add(m_WidListeE6[i]);
                if (chkbE12_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE12.Count; i++)
                        WidListeR2.Add(m_WidListeE12[i]);
                if (chkbE24_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE24.Count; i++)
                        WidListeR2.Add(m_WidListeE24[i]);
                if (chkbE48_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE48.Count; i++)
                        WidListeR2.Add(m_WidListeE48[i]);
                if (chkbE96_parallel.Checked == true)
                    for (int i = 0; i < m_WidListeE96.Count; i++)
                        WidListeR2.Add(m_WidListeE96[i]);
            }

            // <-- Widerstände ->R2
            if (worker.CancellationPending == true)
            {
                // Setting e.Cancel marks the run as cancelled, so the completed handler never
                // reads the null result.
                e.Cancel = true;
                return null;
            }
            int iFullCount;
            // Expected pair count for the progress scale; when both lists are the same size it
            // assumes the triangle loop below, e.g. 12 values give 12*13/2 = 78 pairs, while a
            // fixed R1 against 12 values gives 1*12 = 12.
            if (WidListeR1.Count == WidListeR2.Count)
                iFullCount = WidListeR1.Count *(WidListeR1.Count + 1) / 2;
            else
                iFullCount = WidListeR1.Count * WidListeR2.Count;
            // Capped because no more than about m_iMaxAnzeige rows are collected.
            if (iFullCount > m_iMaxAnzeige)
                iFullCount = m_iMaxAnzeige;


            // Cancellation is polled once per R1 entry, so a cancel takes effect after the current
            // inner loop ends.
            int iR2Start;
            for (int iR1 = 0; iR1 < WidListeR1.Count; iR1++)
            {
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    return null;
                }
                // When both positions are searched, the lists are the same and R1‖R2 equals R2‖R1,
                // so R2 starts at R1's index. This skips mirrored pairs but keeps equal pairs such
                // as 2000‖2000.
                if (rbtnR1Suchen_parallel.Checked&rbtnR2Suchen_parallel.Checked)
	               iR2Start=iR1;
                else
                    iR2Start=0;
                for (int iR2 = iR2Start; iR2 < WidListeR2.Count; iR2++)
                {
                    // Parallel value R1*R2/(R1+R2), e.g. 1500 and 3300 give 4950000/4800 =
                    // 1031.25.
                    ResultValue = WidListeR1[iR1].Value * WidListeR2[iR2].Value / (WidListeR1[iR1].Value + WidListeR2[iR2].Value);

                    // Deviation in percent of the wanted value; for 1031.25 against 1000 this
                    // gives 3.125.
                    Diff = ResultValue - Value;
                    Diff = Diff * 100 / Value;
                    // The bounds are exclusive, so a result exactly on Min or Max is rejected.
                    if (ResultValue > Min && ResultValue < Max)
                    {
                        // The comparison uses the count before the increment; with m_iMaxAnzeige
                        // 3, matches one to four are added and the fifth returns. The list can
                        // therefore hold m_iMaxAnzeige+1 rows, which tells the completed handler
                        // that the limit was reached.
                        if (iListCount++ > m_iMaxAnzeige)
                            return resultList;

                        // Maps matches found onto 0 to 50 so the copy step can fill the other
                        // half, e.g. 39 of 78 gives 25; the bar moves only when a match is found,
                        // not for each pair tested.
                        worker.ReportProgress(Convert.ToInt16(100 * Convert.ToDouble(iListCount) / Convert.ToDouble(iFullCount)/2));

                        string sReihe1, sReihe2;
                        // Reihe 0 marks the fixed entry; any other value is shown as its series
                        // name, such as E24.
                        if (WidListeR1[iR1].Reihe == 0)
                            sReihe1 = "constant";
                        else
                            sReihe1 = "E" + WidListeR1[iR1].Reihe;
                        if (WidListeR2[iR2].Reihe == 0)
                            sReihe2 = "constant";
                        else
                            sReihe2 = "E" + WidListeR2[iR2].Reihe;
                        // The six strings follow the column order set in ResetListView_Parallel:
                        // result, deviation, R1, R1 series, R2, R2 series.
                        resultList.Items.Add(new ListViewItem(new string[] {ResultValue.ToString("f4"),
                                                                           Diff.ToString("f4"),
                                                                           WidListeR1[iR1].sValue,
                                                                           sReihe1,
                                                                           WidListeR2[iR2].sValue,
                                                                           sReihe2 }));
                    }
                }
            }
            // Reached when every pair is tested before the limit; the list may be empty.
            return resultList;
        }
        /*---------------------------------------------------------------------------*/
        /*  Parallel Angaben Parallel prüfen                                         */
        /*---------------------------------------------------------------------------*/
        private bool Calculate_parallel_OK()
        {
            double Value;
            double Diff;
            double R1;
            double R2;

            // Ok gathers the outcome of every check rather than returning at the first failure, so
            // one message box can appear per problem.
            bool Ok = true;

            // A point is read as the decimal separator in every culture, a comma only where it is one.
            string sDecimalSeperator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            txtbValue_parallel.Text    = txtbValue_parallel.Text.Replace(".", sDecimalSeperator);
            txtbToleranz_parallel.Text = txtbToleranz_parallel.Text.Replace(".", sDecimalSeperator);
            txtbR1Fest_parallel.Text   = txtbR1Fest_parallel.Text.Replace(".", sDecimalSeperator);
            txtbR2Fest_parallel.Text   = txtbR2Fest_parallel.Text.Replace(".", sDecimalSeperator);

            // Text that fails to parse is reported and replaced by 1000, which is written back to
            // the box at the end.
            try { Value = StaticF.ResistorConvert(txtbValue_parallel.Text); }
            catch 
            { 
                Value = 1000;
                MessageBox.Show(Resource.sErrorRSearch, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ok = false;
            }
            try { Diff = Convert.ToDouble(txtbToleranz_parallel.Text); }
            catch 
            { 
                Diff = 2; 
                MessageBox.Show(Resource.sErrorDiff, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ok = false;
            }
            // Bad R1 text is reported only while R1 is fixed; otherwise it silently becomes 1000.
            try { R1 = StaticF.ResistorConvert(txtbR1Fest_parallel.Text); }
            catch 
            { 
                R1 = 1000; 
                if (rbtnR1Fest_parallel.Checked)
                {
                    MessageBox.Show(Resource.sErrorR1, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Ok = false; 
                }
            }
            try { R2 = StaticF.ResistorConvert(txtbR2Fest_parallel.Text); }
            catch
            {
                R2 = 1000;
                if (rbtnR2Fest_parallel.Checked)
                {
                    MessageBox.Show(Resource.sErrorR2, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Ok = false;
                }
            }

            // Range checks run on parsed values and on fallbacks alike, so one bad box can give a
            // parse message and no range message.
            if (Value <= 0)
            {
                MessageBox.Show(Resource.sErrorRSearchbigger0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ok = false;
            }
            // The tolerance must lie in (0, 100]; 100 is allowed and 0 is rejected.
            if (Diff > 100 || Diff <= 0)
            {
                MessageBox.Show(Resource.sErrorDiffBetween100and0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ok = false;
            }
            // These two checks ignore the radio buttons, so a zero or negative number in a
            // fixed-value box is reported even while that resistor is searched.
            if (R1 <= 0)
            {
                MessageBox.Show(Resource.sErrorR1bigger0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ok = false;
            }
            if (R2 <= 0)
            {
                MessageBox.Show(Resource.sErrorR2bigger0, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ok = false;
            }
            // Writes the parsed or fallback values back in the form ResistorConvert produces, so
            // the worker re-reads normalized text and a failed entry shows its substitute.
            txtbValue_parallel.Text    = StaticF.ResistorConvert(Value);
            txtbToleranz_parallel.Text = Diff.ToString();
            txtbR1Fest_parallel.Text   = StaticF.ResistorConvert(R1);
            txtbR2Fest_parallel.Text   = StaticF.ResistorConvert(R2);

            return Ok;
        }
        /*---------------------------------------------------------------------------*/
        /*  Parallel  KeyUp Berechnen                                                */
        /*---------------------------------------------------------------------------*/
        private void Calculate_Parallel_KeyUp(object sender, KeyEventArgs e)
        {
            // Ignored while a search runs: the disabled Calculate button does not stop the key.
            if (e.KeyCode == Keys.Enter && !bgrwParallel.IsBusy)
            {
                // Same start sequence as btnBerechnen_parallel_Click, so a change to one belongs
                // in the other.
                if (Calculate_parallel_OK())
                {
                    btnAbbrechen_parallel.Enabled = true;
                    btnAbbrechen_parallel.Update();
                    btnBerechnen_parallel.Enabled = false;
                    btnBerechnen_parallel.Update();
                    ResetListView_Parallel();
                    this.Cursor = Cursors.WaitCursor;
                    tstlblStatus.Text = Resource.sStartCalculate;
                    Application.DoEvents();
                    bgrwParallel.RunWorkerAsync();
                }
            }
        }
        /*---------------------------------------------------------------------------*/
        /*  Parallel BackgroundWorker  DoWorkent                                     */
        /*---------------------------------------------------------------------------*/
        private void bgrwParallel_DoWork(object sender, DoWorkEventArgs e)
        {
            // sender is bgrwParallel itself; it is passed on so the search can poll for
            // cancellation and report progress.
            e.Result = Calculate_Parallel(sender as System.ComponentModel.BackgroundWorker, e);
        }
        /*---------------------------------------------------------------------------*/
        /*  Parallel BackgroundWorker  RunWorkerCompleted                            */
        /*---------------------------------------------------------------------------*/
        private void bgrwParallel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears the list and columns and zeroes the bar before the results, if any, are
            // copied in.
            ResetListView_Parallel();

            btnAbbrechen_parallel.Enabled = false;
            btnAbbrechen_parallel.Update();
            // When the run was cancelled e.Result must not be read, because BackgroundWorker
            // throws on that access in this case.
            if (e.Cancelled)
            {
                tstlblStatus.Text = Resource.sErrorCancel;
            }
            else
            {
                tstlblStatus.Text = Resource.sUpdateList;
                Application.DoEvents();
                ListView resultList = e.Result as ListView;

                // BeginUpdate suppresses a redraw for each added row until EndUpdate.
                listView.BeginUpdate();

                // Fewer rows than m_iMaxAnzeige means the search finished under the limit;
                // otherwise the list is cut to exactly m_iMaxAnzeige rows and a different status
                // text is shown.
                if (m_iMaxAnzeige > resultList.Items.Count)
                {
                    for (int i = 0; i < resultList.Items.Count; i++)
                    {
                        // A new item is built from the sub-item texts because an item that belongs
                        // to one ListView cannot be added to another.
                        listView.Items.Add(new ListViewItem(new string[] { resultList.Items[i].SubItems[0].Text,
                                                                       resultList.Items[i].SubItems[1].Text,
                                                                       resultList.Items[i].SubItems[2].Text,
                                                                       resultList.Items[i].SubItems[3].Text,
                                                                       resultList.Items[i].SubItems[4].Text,
                                                                       resultList.Items[i].SubItems[5].Text }));

                        // Fills the bar from 50 to 100 across the rows, e.g. five rows give 50, 75
                        // and 100 at i = 0, 2 and 4; a single row goes straight to 100 because
                        // Count-1 would be zero.
                        if (resultList.Items.Count > 1)
                            tstProgressBar.Value = 50 + Convert.ToInt16(100 * Convert.ToDouble(i) / Convert.ToDouble(2 * (resultList.Items.Count - 1)));
                        else
                            tstProgressBar.Value = 100;
                        tstProgressBar.Invalidate();
                    }

                    tstlblStatus.Text = string.Format(Resource.sInfoFind, listView.Items.Count);
                }
                else
                {
                    // Only the first m_iMaxAnzeige rows are shown; the extra row the search added
                    // beyond the limit is dropped.
                    for (int i = 0; i < m_iMaxAnzeige; i++)
                    {
                        listView.Items.Add(new ListViewItem(new string[] { resultList.Items[i].SubItems[0].Text,
                                                                       resultList.Items[i].SubItems[1].Text,
                                                                       resultList.Items[i].SubItems[2].Text,
                                                                       resultList.Items[i].SubItems[3].Text,
                                                                       resultList.Items[i].SubItems[4].Text,
                                                                       resultList.Items[i].SubItems[5].Text }));

                        // Same 50-to-100 scale over m_iMaxAnzeige rows, e.g. with 100 rows i = 99
                        // gives 50 + 9900/198 = 100.
                        tstProgressBar.Value = 50 + Convert.ToInt16(100 * Convert.ToDouble(i) / Convert.ToDouble(2 * (m_iMaxAnzeige - 1)));
                        tstProgressBar.Invalidate();
                    }
                    tstlblStatus.Text = string.Format(Resource.sInfoFindMax, listView.Items.Count);
                }
                listView.EndUpdate();
            }

            // Runs after both the cancelled and the finished case, so the cursor, bar and
            // Calculate button are restored either way.
            this.Cursor = Cursors.Default;
            tstProgressBar.Value = 0;

            btnBerechnen_parallel.Enabled = true;
            btnBerechnen_parallel.Update();
        }
        /*---------------------------------------------------------------------------*/
        /*  Parallel BackgroundWorker  ProgressChanged                               */
        /*---------------------------------------------------------------------------*/
        private void bgrwParallel_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread from ReportProgress; during the search the values stay near
            // the 0 to 50 range.
            tstProgressBar.Value = e.ProgressPercentage;
            tstProgressBar.Invalidate();
        }

        /*---------------------------------------------------------------------------*/
        /*  Parallel  ResetListView                                                  */
        /*---------------------------------------------------------------------------*/
        private void ResetListView_Parallel()
        {
            // Clear removes the columns as well as the items, so the column headers are added back
            // on every reset.
            listView.Clear();
            listView.Columns.AddRange(new ColumnHeader[] { column1, column2, column3, column4, column5, column6 }); 

            // Header texts and alignment are set to match the six row strings built in
            // Calculate_Parallel.
            column1.Text = Resource.sResult;
            column1.Width = 80;
            column1.TextAlign = HorizontalAlignment.Right;
            
            column2.Text = Resource.sDifference + " (%)";
            column2.Width = 110;
            column2.TextAlign = HorizontalAlignment.Right;

            column3.Text = "R1";
            column3.Width = 70;
            column3.TextAlign = HorizontalAlignment.Right;
            column4.Text = "R1 " + Resource.sERange;
            column4.Width = 80;
            column4.TextAlign = HorizontalAlignment.Right;

            column5.Text = "R2";
            column5.Width = 70;
            column5.TextAlign = HorizontalAlignment.Right;
            column6.Text = "R2 " + Resource.sERange;
            column6.Width = 80;
            column6.TextAlign = HorizontalAlignment.Right;

            // Also clears the bar and status left by the previous run, and DoEvents paints the
            // empty list at once.
            tstProgressBar.Value = 0;
            tstlblStatus.Text = String.Empty;
            Application.DoEvents();
        }
        /*---------------------------------------------------------------------------*/
        /*  Parallel  R1 Fester Wert oder suchen                                     */
        /*---------------------------------------------------------------------------*/
        private void rbtnR1_parallel_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed-value box is editable only while its fixed option is selected; in search
            // mode its text is still validated but not used.
            if (rbtnR1Fest_parallel.Checked == true)
                txtbR1Fest_parallel.Enabled = true;
            else
                txtbR1Fest_parallel.Enabled = false;
        }
        /*---------------------------------------------------------------------------*/
        /*  Parallel  R2 Fester Wert oder suchen                                     */
        /*---------------------------------------------------------------------------*/
        private void rbtnR2_parallel_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for R2 as for R1.
            if (rbtnR2Fest_parallel.Checked == true)
                txtbR2Fest_parallel.Enabled = true;
            else
                txtbR2Fest_parallel.Enabled = false;
        }

        #region Settings
        /*---------------------------------------------------------------------------*/
        /*  Parallel- LoadSettings, SaveSettings                                     */
        /*---------------------------------------------------------------------------*/

        //Settings Parallel LOAD
        private void LoadSettings_Parallel()
        {
            // Each parallel-tab control takes the same-named value from Settings_Parallel.Default.
            txtbValue_parallel.Text    = Settings_Parallel.Default.txtbValue_parallel;
            txtbToleranz_parallel.Text = Settings_Parallel.Default.txtbToleranz_parallel;
            chkbE6_parallel.Checked    = Settings_Parallel.Default.chkbE6_parallel;
            chkbE12_parallel.Checked   = Settings_Parallel.Default.chkbE12_parallel;
            chkbE24_parallel.Checked   = Settings_Parallel.Default.chkbE24_parallel;
            chkbE48_parallel.Checked   = Settings_Parallel.Default.chkbE48_parallel;
            chkbE96_parallel.Checked   = Settings_Parallel.Default.chkbE96_parallel;
            rbtnR1Suchen_parallel.Checked  = Settings_Parallel.Default.rbtnR1Suchen_parallel;
            rbtnR1Fest_parallel.Checked    = Settings_Parallel.Default.rbtnR1Fest_parallel;
            txtbR1Fest_parallel.Text       = Settings_Parallel.Default.txtbR1Fest_parallel;
            rbtnR2Suchen_parallel.Checked  = Settings_Parallel.Default.rbtnR2Suchen_parallel;
            rbtnR2Fest_parallel.Checked    = Settings_Parallel.Default.rbtnR2Fest_parallel;
            txtbR2Fest_parallel.Text       = Settings_Parallel.Default.txtbR2Fest_parallel;
        }
        //Settings Parallel SAVE
        private void SaveSettings_Parallel()
        {
            // Mirrors LoadSettings_Parallel field for field.
            Settings_Parallel.Default.txtbValue_parallel    = txtbValue_parallel.Text; 
            Settings_Parallel.Default.txtbToleranz_parallel = txtbToleranz_parallel.Text;    
            Settings_Parallel.Default.chkbE6_parallel      = chkbE6_parallel.Checked;
            Settings_Parallel.Default.chkbE12_parallel     = chkbE12_parallel.Checked;
            Settings_Parallel.Default.chkbE24_parallel     = chkbE24_parallel.Checked;
            Settings_Parallel.Default.chkbE48_parallel     = chkbE48_parallel.Checked;
            Settings_Parallel.Default.chkbE96_parallel     = chkbE96_parallel.Checked;
            Settings_Parallel.Default.rbtnR1Suchen_parallel  = rbtnR1Suchen_parallel.Checked;
            Settings_Parallel.Default.rbtnR1Fest_parallel    = rbtnR1Fest_parallel.Checked;
            Settings_Parallel.Default.txtbR1Fest_parallel    = txtbR1Fest_parallel.Text;
            Settings_Parallel.Default.rbtnR2Suchen_parallel  = rbtnR2Suchen_parallel.Checked;
            Settings_Parallel.Default.rbtnR2Fest_parallel    = rbtnR2Fest_parallel.Checked;
            Settings_Parallel.Default.txtbR2Fest_parallel    = txtbR2Fest_parallel.Text;

            // Persists the values assigned above; without this call they are lost when the program
            // ends.
            Settings_Parallel.Default.Save();
        }

        #endregion

        #region Form-Generated Code

        /// <summary>
        /// Part of the Form interface implementation
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form then releases its own resources.
            base.Dispose(disposing);
        }
        #endregion
    }

}
