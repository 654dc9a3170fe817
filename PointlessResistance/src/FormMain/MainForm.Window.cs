/*
 * Builds the main window's startup, shutdown and shared result-list behaviour for its three
 * calculation tabs: switching regulator, voltage divider and parallel resistors. The constructor
 * picks the UI culture, and MainForm_Load runs a timed splash sequence: an optional update check,
 * the E-series resistor collections, plugins and per-tab settings. FormClosing writes those
 * settings back. One listView serves all tabs, and tabcAll.SelectedIndex (0, 1 or 2) decides which
 * sub-item indices and radio buttons are read when rows are copied as a text table or clicked to
 * fill fixed-value boxes. Properties.Settings and Settings_Schaltregler carry state between runs.
 */
using PointlessResistance.FormERangeTable;
using PointlessResistance.FormInfo;
using PointlessResistance.FormOption;
using PointlessResistance.FormSplash;
using PR_Function;
using PR_Interface;
using PR_Resistor;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using BelvaTra.Updater.Class;

namespace PointlessResistance.FormMain
{
    public partial class MainForm : Form
    {
        
        /// <summary>
        /// The fixed-value box for R2 is editable only while the fixed option is chosen. Choosing
        /// search or not-used disables the box but keeps its text, so SaveSettings_Schaltregler
        /// still stores it. Every change of the choice also calls ResetListView_Schaltregler.
        /// </summary>
        private void rbtnR2_Schaltregler_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnR2Fest_Schaltregler.Checked)
            {
                txtbR2Fest_Schaltregler.Enabled = true;
            }
            else
            {
                txtbR2Fest_Schaltregler.Enabled = false;
            }

            this.ResetListView_Schaltregler();
        }

        /// <summary>
        /// Same pattern as the R2 handler. R3 has no not-used option, so only search and fixed
        /// apply here.
        /// </summary>
        private void rbtnR3_Schaltregler_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnR3Fest_Schaltregler.Checked)
            {
                txtbR3Fest_Schaltregler.Enabled = true;
            }
            else
            {
                txtbR3Fest_Schaltregler.Enabled = false;
            }

            this.ResetListView_Schaltregler();
        }

        /// <summary>
        /// Same pattern as the R2 handler, applied to R4 and its own not-used option.
        /// </summary>
        private void rbtnR4_Schaltregler_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnR4Fest_Schaltregler.Checked)
            {
                txtbR4Fest_Schaltregler.Enabled = true;
            }
            else
            {
                txtbR4Fest_Schaltregler.Enabled = false;
            }

            this.ResetListView_Schaltregler();
        }

        /// <summary>
        /// The choice is saved at once rather than at close, so it persists even if the program
        /// ends without FormClosing. ShowReferenceFromFB then runs to refresh what the tab shows.
        /// </summary>
        private void fBBezugAufGNDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.fb_to_gnd = true;
            Properties.Settings.Default.Save();
            this.ShowReferenceFromFB();
        }

        /// <summary>
        /// Counterpart of the GND item: stores false, saves immediately and refreshes through
        /// ShowReferenceFromFB.
        /// </summary>
        private void fBBezugAufVrefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.fb_to_gnd = false;
            Properties.Settings.Default.Save();
            this.ShowReferenceFromFB();
        }

        /// <summary>
        /// Both items are enabled first, and then the one matching the stored setting is greyed
        /// out, so the menu offers only the other choice. For example, with fb_to_gnd true the GND
        /// item is disabled and only the Vref item can be clicked.
        /// </summary>
        private void cmstSchaltregler_Opening(object sender, CancelEventArgs e)
        {
            fBBezugAufGNDToolStripMenuItem.Enabled = true;
            fBBezugAufVrefToolStripMenuItem.Enabled = true;
            if (Properties.Settings.Default.fb_to_gnd == true)
            {
                fBBezugAufGNDToolStripMenuItem.Enabled = false;
            }
            else
            {
                fBBezugAufVrefToolStripMenuItem.Enabled = false;
            }
        }


        /// <summary>
        /// Copies every stored regulator value into its control. Assigning Checked raises the radio
        /// handlers above, which toggle the fixed boxes and reset the list. For radio buttons in
        /// one group, setting one to true unchecks its siblings. Assigning false to a later one
        /// does not re-check an earlier one, so stored values with every option false leave the
        /// group without a selection.
        /// </summary>
        private void LoadSettings_Schaltregler()
        {
            this.txtbVout_Schaltregler.Text = Settings_Schaltregler.Default.txtbVout_Schaltregler;
            this.txtbVref_Schaltregler.Text = Settings_Schaltregler.Default.txtbVref_Schaltregler;
            this.txtbAbw_Schaltregler.Text = Settings_Schaltregler.Default.txtbAbw_Schaltregler;
            this.txtbR12gesMin_Schaltregler.Text = Settings_Schaltregler.Default.txtbR12gesMin_Schaltregler;
            this.txtbR12gesMax_Schaltregler.Text = Settings_Schaltregler.Default.txtbR12gesMax_Schaltregler;
            this.txtbR34gesMin_Schaltregler.Text = Settings_Schaltregler.Default.txtbR34gesMin_Schaltregler;
            this.txtbR34gesMax_Schaltregler.Text = Settings_Schaltregler.Default.txtbR34gesMax_Schaltregler;
            this.chkbE6_Schaltregler.Checked = Settings_Schaltregler.Default.chkbE6_Schaltregler;
            this.chkbE12_Schaltregler.Checked = Settings_Schaltregler.Default.chkbE12_Schaltregler;
            this.chkbE24_Schaltregler.Checked = Settings_Schaltregler.Default.chkbE24_Schaltregler;
            this.chkbE48_Schaltregler.Checked = Settings_Schaltregler.Default.chkbE48_Schaltregler;
            this.chkbE96_Schaltregler.Checked = Settings_Schaltregler.Default.chkbE96_Schaltregler;
            this.rbtnR1Suchen_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR1Suchen_Schaltregler;
            this.rbtnR1Fest_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR1Fest_Schaltregler;
            this.txtbR1Fest_Schaltregler.Text = Settings_Schaltregler.Default.txtbR1Fest_Schaltregler;
            this.rbtnR2Suchen_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR2Suchen_Schaltregler;
            this.rbtnR2NichtVerwenden_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR2NichtVerwenden_Schaltregler;
            this.rbtnR2Fest_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR2Fest_Schaltregler;
            this.txtbR2Fest_Schaltregler.Text = Settings_Schaltregler.Default.txtbR2Fest_Schaltregler;
            this.rbtnR3Suchen_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR3Suchen_Schaltregler;
            this.rbtnR3Fest_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR3Fest_Schaltregler;
            this.txtbR3Fest_Schaltregler.Text = Settings_Schaltregler.Default.txtbR3Fest_Schaltregler;
            this.rbtnR4Suchen_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR4Suchen_Schaltregler;
            this.rbtnR4NichtVerwenden_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR4NichtVerwenden_Schaltregler;
            this.rbtnR4Fest_Schaltregler.Checked = Settings_Schaltregler.Default.rbtnR4Fest_Schaltregler;
            this.txtbR4Fest_Schaltregler.Text = Settings_Schaltregler.Default.txtbR4Fest_Schaltregler;
        }
        /// <summary>
        /// Mirrors LoadSettings_Schaltregler key for key. A control added to one method needs the
        /// same key in the other, or its value is lost or never restored. Save() at the end writes
        /// everything in one go.
        /// </summary>
        private void SaveSettings_Schaltregler()
        {
            Settings_Schaltregler.Default.txtbVout_Schaltregler = this.txtbVout_Schaltregler.Text;
            Settings_Schaltregler.Default.txtbVref_Schaltregler = this.txtbVref_Schaltregler.Text;
            Settings_Schaltregler.Default.txtbAbw_Schaltregler = this.txtbAbw_Schaltregler.Text;
            Settings_Schaltregler.Default.txtbR12gesMin_Schaltregler = this.txtbR12gesMin_Schaltregler.Text;
            Settings_Schaltregler.Default.txtbR12gesMax_Schaltregler = this.txtbR12gesMax_Schaltregler.Text;
            Settings_Schaltregler.Default.txtbR34gesMin_Schaltregler = this.txtbR34gesMin_Schaltregler.Text;
            Settings_Schaltregler.Default.txtbR34gesMax_Schaltregler = this.txtbR34gesMax_Schaltregler.Text;
            Settings_Schaltregler.Default.chkbE6_Schaltregler = this.chkbE6_Schaltregler.Checked;
            Settings_Schaltregler.Default.chkbE12_Schaltregler = this.chkbE12_Schaltregler.Checked;
            Settings_Schaltregler.Default.chkbE24_Schaltregler = this.chkbE24_Schaltregler.Checked;
            Settings_Schaltregler.Default.chkbE48_Schaltregler = this.chkbE48_Schaltregler.Checked;
            Settings_Schaltregler.Default.chkbE96_Schaltregler = this.chkbE96_Schaltregler.Checked;
            Settings_Schaltregler.Default.rbtnR1Suchen_Schaltregler = this.rbtnR1Suchen_Schaltregler.Checked;
            Settings_Schaltregler.Default.rbtnR1Fest_Schaltregler = this.rbtnR1Fest_Schaltregler.Checked;
            Settings_Schaltregler.Default.txtbR1Fest_Schaltregler = this.txtbR1Fest_Schaltregler.Text;
            Settings_Schaltregler.Default.rbtnR2Suchen_Schaltregler = this.rbtnR2Suchen_Schaltregler.Checked;
            Settings_Schaltregler.Default.rbtnR2NichtVerwenden_Schaltregler = this.rbtnR2NichtVerwenden_Schaltregler.Checked;
            Settings_Schaltregler.Default.rbtnR2Fest_Schaltregler = this.rbtnR2Fest_Schaltregler.Checked;
            Settings_Schaltregler.Default.txtbR2Fest_Schaltregler = this.txtbR2Fest_Schaltregler.Text;
            Settings_Schaltregler.Default.rbtnR3Suchen_Schaltregler = this.rbtnR3Suchen_Schaltregler.Checked;
            Settings_Schaltregler.Default.rbtnR3Fest_Schaltregler = this.rbtnR3Fest_Schaltregler.Checked;
            Settings_Schaltregler.Default.txtbR3Fest_Schaltregler = this.txtbR3Fest_Schaltregler.Text;
            Settings_Schaltregler.Default.rbtnR4Suchen_Schaltregler = this.rbtnR4Suchen_Schaltregler.Checked;
            Settings_Schaltregler.Default.rbtnR4NichtVerwenden_Schaltregler = this.rbtnR4NichtVerwenden_Schaltregler.Checked;
            Settings_Schaltregler.Default.rbtnR4Fest_Schaltregler = this.rbtnR4Fest_Schaltregler.Checked;
            Settings_Schaltregler.Default.txtbR4Fest_Schaltregler = this.txtbR4Fest_Schaltregler.Text;
            Settings_Schaltregler.Default.Save();
        }
        #region Schaltregler

        private int m_iPageNumber = -1;

        /// <summary>
        /// Culture is set before InitializeComponent, so localized form resources and the Resource
        /// strings are resolved for the chosen language. An empty setting skips the block and keeps
        /// the system culture.
        /// </summary>
        public MainForm()
        {
            if (Properties.Settings.Default.selected_language != "")
            {
                string sLanguage;
                switch (Properties.Settings.Default.selected_language)
                {
                    // "english" and any unknown value map to the invariant culture, and "german"
                    // maps to de-DE. CurrentCulture also changes number parsing and formatting,
                    // for example the decimal separator "," under de-DE.
                    case "english":
                        sLanguage = "";
                        break;
                    case "german":
                        sLanguage = "de-DE";
                        break;
                    default:
                        sLanguage = "";
                        break;
                }
                Thread.CurrentThread.CurrentCulture = new CultureInfo(sLanguage);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(sLanguage);
            }
            InitializeComponent();
        }

        /// <summary>
        /// Runs all startup work on the UI thread behind a splash form. Each step updates the
        /// splash status and then sleeps 500 ms, so startup blocks for at least 2 s, or 2.5 s when
        /// updates are checked.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            SplashForm frmSplash = new SplashForm(Resource.sName);
            frmSplash.Show();
            // DoEvents lets the splash paint before the blocking work below starts.
            Application.DoEvents();

            frmSplash.SetVersion("");
            frmSplash.SetStatus("");
          

            // Four steps always run: options, resistor lists, plugins and settings. The update
            // check adds a fifth. With updates on, the status reads "Step 1/5" through "Step 5/5".
            // Without them it reads "Step 1/4" through "Step 4/4", while the resource texts still
            // come from the Step1, Step3, Step4 and Step5 entries.
            int iSteps = 4;
            // search_for_updates works as three states: -1 not yet asked, 1 yes, 0 no. The user is
            // asked once, and the answer is saved so later starts skip the question.
            if (Properties.Settings.Default.search_for_updates == -1)
            {
                if (MessageBox.Show(Resource.sSearchForUpdates, "INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    Properties.Settings.Default.search_for_updates = 1;
                }
                else
                {
                    Properties.Settings.Default.search_for_updates = 0;
                }
                Properties.Settings.Default.Save();
            }

            if (Properties.Settings.Default.search_for_updates == 1)
            {
                iSteps++;
            }

            int iStep = 1;

            frmSplash.SetVersion("Version: " + this.ProductVersion);

            string sStatus = string.Format("Step {0}/{1}" + "  -  " + Resource.sStartStep1, iStep, iSteps);
            iStep++;
            frmSplash.SetStatus(sStatus);
            Thread.Sleep(500);

            //Einstellungen laden...
            this.Load_Option();

            if (Properties.Settings.Default.search_for_updates == 1)
            {
                //auf Updates überprüfen...
                sStatus = string.Format("Step {0}/{1}" + "  -  " + Resource.sStartStep2, iStep, iSteps);
                iStep++;
                frmSplash.SetStatus(sStatus);
                Thread.Sleep(500);    
            
                // Any exception from the updater is shown in a message box, and startup continues
                // without the update.
                try
                {
                    Update updater = new Update(Assembly.GetExecutingAssembly(), Properties.Settings.Default.update_server);

                    if (updater.Check())
                    {
                        // When the update form reports true, the application restarts, and the
                        // return skips the remaining startup steps, including closing the splash.
                        if (updater.ShowUpdateForm() == true)
                        {
                            Application.Restart();
                            return;
                        }
                    }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            //Widerstandslisten berechnen...
            sStatus = string.Format("Step {0}/{1}" + "  -  " + Resource.sStartStep3, iStep, iSteps);
            iStep++;
            frmSplash.SetStatus(sStatus);
            Thread.Sleep(500);          
            
            #region ResistorCollections
            // One collection is built per E series. Each is constructed only here, before plugins
            // and settings are loaded.
            m_WidListeE6 = new ResistorCollection(ResistorCollection.E_REIHE.E_6);
            m_WidListeE12 = new ResistorCollection(ResistorCollection.E_REIHE.E_12);
            m_WidListeE24 = new ResistorCollection(ResistorCollection.E_REIHE.E_24);
            m_WidListeE48 = new ResistorCollection(ResistorCollection.E_REIHE.E_48);
            m_WidListeE96 = new ResistorCollection(ResistorCollection.E_REIHE.E_96);
            #endregion


            //Plugins laden...
            sStatus = string.Format("Step {0}/{1}" + "  -  " + Resource.sStartStep4, iStep, iSteps);
            iStep++;
            frmSplash.SetStatus(sStatus);
            Thread.Sleep(500);
            // The relative path is resolved against the process's current directory, which is not
            // necessarily the executable's folder.
            this.LoadPlugins("./plugin/");


            //Einstellungen laden...
            sStatus = string.Format("Step {0}/{1}" + "  -  " + Resource.sStartStep5, iStep, iSteps);
            iStep++;
            frmSplash.SetStatus(sStatus);
            Thread.Sleep(500);
               
            #region Settings
            // Restores all three tabs. The regulator list is then reset, matching what
            // tabcAll_SelectedIndexChanged does for index 0.
            LoadSettings_Parallel();
            LoadSettings_Schaltregler();
            LoadSettings_Teiler();
            ResetListView_Schaltregler();
            #endregion Settings



            #region BasisControls
            tstlblStatus.Text = Resource.sName;
            // With full-row selection, clicking any cell selects the whole row, which is what
            // listView_Click and the Ctrl+C copy read.
            this.listView.FullRowSelect = true;
        
          
            this.PrintPageSettings();


            #endregion BasisControls

      

            // The splash is closed only at the end of the normal path. The restart path above
            // returns before reaching this line.
            frmSplash.Close();
        }

        /// <summary>
        /// Writes the current inputs of all three tabs, so closing through the menu or the window
        /// frame both keep them for the next start.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveSettings_Parallel();
            this.SaveSettings_Schaltregler();
            this.SaveSettings_Teiler();
        }

        /// <summary>
        /// Called at startup and after the options dialog closes with OK. It re-reads the display
        /// limit and refreshes the feedback-reference display.
        /// </summary>
        private void Load_Option()
        {
            this.m_iMaxAnzeige = Properties.Settings.Default.max_anzeige;
            ShowReferenceFromFB();
        }

        #region Tabpage Changed

        /// <summary>
        /// Wechsel des aktiven Berechnungsblatt´s...
        /// </summary>
        private void tabcAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab resets its own result view when it becomes active, because the listView is
            // shared and its columns differ per tab. Any other index does nothing.
            switch (this.tabcAll.SelectedIndex)
            {
                case 0:
                    this.ResetListView_Schaltregler();
                    break;

                case 1:
                    this.ResetListView_Teiler();
                    break;

                case 2:
                    this.ResetListView_Parallel();
                    break;
            }
        }
        #endregion Tabpage Changed

        #endregion Schaltregler

        #region ToolStrip + Menüezeile

        private void beendenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Closing goes through MainForm_FormClosing, so the settings are saved.
            this.Close();
        }

        private void optionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Options are reloaded only on OK. Cancel leaves m_iMaxAnzeige and the reference
            // display as they were.
            OptionForm frmOption = new OptionForm();
            if (frmOption.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Load_Option();
            }
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InfoForm frmInfo = new InfoForm();
            frmInfo.ShowDialog();
        }

        /// <summary>
        /// Ctrl+C is detected on key release: KeyCode must be C with the Control modifier held. The
        /// copied text is a title line naming the active calculation, followed by the formatted
        /// table of the selected rows.
        /// </summary>
        private void listView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C)
            {
                if (e.Control)
                {
                    string sText = string.Empty;

                    if (this.tabcAll.SelectedIndex == 0)
                    {
                        sText = Resource.sSwitchingRegulator + " - " + Resource.sCalculation + "\r\n";
                    }
                    else if (this.tabcAll.SelectedIndex == 1)
                    {
                        sText = Resource.sVoltageDevider + " - " + Resource.sCalculation + "\r\n";
                    }
                    else if (this.tabcAll.SelectedIndex == 2)
                    {
                        sText = Resource.sParallelResistor + " - " + Resource.sCalculation + "\r\n";
                    }

                    // Passing bSelected true makes GetListView index SelectedItems, so rows 0 to
                    // Count-1 are the selected ones, in selection order. With nothing selected,
                    // only the headers and borders are copied.
                    sText += this.GetListView(0, listView.SelectedItems.Count, true);

                    Clipboard.SetText(sText);
                }
            }
        }

        /// <summary>
        /// Renders rows as a fixed-width text table. iStartIndex is inclusive and iStopIndex
        /// exclusive, and both index SelectedItems when bSelected is true, otherwise Items. The
        /// active tab chooses the layout. In the regulator and divider tables, the R2 and R4
        /// columns are dropped when their not-used radio is checked, and the same checks apply to
        /// the borders, header and rows so they stay the same width.
        /// </summary>
        private string GetListView(int iStartIndex, int iStopIndex, bool bSelected)
        {
            string sText = string.Empty;

            #region Schaltregler
            if (this.tabcAll.SelectedIndex == 0)
            {
                // Each resistor column is 14 characters wide: "|" plus 7 padded value characters,
                // a space and the 5-wide series tag. The base border covers the Vout, difference
                // and R1 columns, and each optional column adds 14 dashes.
                sText += " -----------------------------------------";
                if (this.rbtnR2NichtVerwenden_Schaltregler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "--------------";
                if (this.rbtnR4NichtVerwenden_Schaltregler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "\r\n";


                // Column headers follow the same optional-column rule as the border above. Each "|
                // Rn          " label is 14 characters, matching the data cells.
                sText += "| Vout (V) | " + Resource.sDifference + " (%) | R1          ";
                if (this.rbtnR2NichtVerwenden_Schaltregler.Checked == false)
                {
                    sText += "| R2          ";
                }
                sText += "| R3          ";
                if (this.rbtnR4NichtVerwenden_Schaltregler.Checked == false)
                {
                    sText += "| R4          ";
                }
                sText += "|\r\n";
                sText += "|-----------------------------------------";
                if (this.rbtnR2NichtVerwenden_Schaltregler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "--------------";
                if (this.rbtnR4NichtVerwenden_Schaltregler.Checked == false)
                {
                    sText += "--------------|";
                }
                sText += "\r\n";

                // Sub-item 2 is never printed in the regulator and divider tables; the R columns
                // start at index 3, each followed by its E series in brackets.
                for (int i = iStartIndex; i < iStopIndex; i++)
                {
                    if (bSelected)
                    {
                        // Worked example: a value "10k" in series "E24" renders as "|    10k
                        // (E24)", which is 14 characters. A series text "E6" becomes " (E6)" after
                        // padding.
                        sText += ("|" + listView.SelectedItems[i].SubItems[0].Text.PadLeft(9) + " ");
                        sText += ("|" + listView.SelectedItems[i].SubItems[1].Text.PadLeft(15) + " ");
                        sText += ("|" + listView.SelectedItems[i].SubItems[3].Text.PadLeft(7) + " ");
                        // PadLeft(5) pads the bracketed series text only when it is shorter than
                        // five characters. Longer text widens the row instead of being cut.
                        sText += ("(" + listView.SelectedItems[i].SubItems[4].Text + ")").PadLeft(5);
                        // Sub-items 5/6 (R2) and 9/10 (R4) are read only when that resistor is in
                        // use, so rows for unused resistors are never indexed past what is
                        // printed.
                        if (this.rbtnR2NichtVerwenden_Schaltregler.Checked == false)
                        {
                            sText += ("|" + listView.SelectedItems[i].SubItems[5].Text.PadLeft(7) + " ");
                            sText += ("(" + listView.SelectedItems[i].SubItems[6].Text + ")").PadLeft(5);
                        }
                        sText += ("|" + listView.SelectedItems[i].SubItems[7].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.SelectedItems[i].SubItems[8].Text + ")").PadLeft(5);
                        if (this.rbtnR4NichtVerwenden_Schaltregler.Checked == false)
                        {
                            sText += ("|" + listView.SelectedItems[i].SubItems[9].Text.PadLeft(7) + " ");
                            sText += ("(" + listView.SelectedItems[i].SubItems[10].Text + ")").PadLeft(5);
                        }
                        sText += "|\r\n";
                    }
                    else
                    {
                        // Same cells as the selected branch, but taken from Items by absolute row
                        // index.
                        sText += ("|" + listView.Items[i].SubItems[0].Text.PadLeft(9) + " ");
                        sText += ("|" + listView.Items[i].SubItems[1].Text.PadLeft(15) + " ");
                        sText += ("|" + listView.Items[i].SubItems[3].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.Items[i].SubItems[4].Text + ")").PadLeft(5);
                        if (this.rbtnR2NichtVerwenden_Schaltregler.Checked == false)
                        {
                            sText += ("|" + listView.Items[i].SubItems[5].Text.PadLeft(7) + " ");
                            sText += ("(" + listView.Items[i].SubItems[6].Text + ")").PadLeft(5);
                        }
                        sText += ("|" + listView.Items[i].SubItems[7].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.Items[i].SubItems[8].Text + ")").PadLeft(5);
                        if (this.rbtnR4NichtVerwenden_Schaltregler.Checked == false)
                        {
                            sText += ("|" + listView.Items[i].SubItems[9].Text.PadLeft(7) + " ");
                            sText += ("(" + listView.Items[i].SubItems[10].Text + ")").PadLeft(5);
                        }
                        sText += "|\r\n";
                    }
                }
                sText += " -----------------------------------------";
                if (this.rbtnR2NichtVerwenden_Schaltregler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "--------------";
                if (this.rbtnR4NichtVerwenden_Schaltregler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "\r\n";
            }
            #endregion
            #region Teiler
            else if (this.tabcAll.SelectedIndex == 1)
            {
                // The divider table uses the same layout and sub-item indices as the regulator
                // table. It differs only in the "Ua (V)" header and in reading the _teiler radio
                // buttons for the optional columns.
                sText += " -----------------------------------------";
                if (this.rbtnR2NichtVerwenden_teiler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "--------------";
                if (this.rbtnR4NichtVerwenden_teiler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "\r\n";


                sText += "| Ua (V)   | " + Resource.sDifference + " (%) | R1          ";
                if (this.rbtnR2NichtVerwenden_teiler.Checked == false)
                {
                    sText += "| R2          ";
                }
                sText += "| R3          ";
                if (this.rbtnR4NichtVerwenden_teiler.Checked == false)
                {
                    sText += "| R4          ";
                }
                sText += "|\r\n";
                sText += "|-----------------------------------------";
                if (this.rbtnR2NichtVerwenden_teiler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "--------------";
                if (this.rbtnR4NichtVerwenden_teiler.Checked == false)
                {
                    sText += "--------------|";
                }
                sText += "\r\n";

                for (int i = iStartIndex; i < iStopIndex; i++)
                {
                    if (bSelected)
                    {
                        sText += ("|" + listView.SelectedItems[i].SubItems[0].Text.PadLeft(9) + " ");
                        sText += ("|" + listView.SelectedItems[i].SubItems[1].Text.PadLeft(15) + " ");
                        sText += ("|" + listView.SelectedItems[i].SubItems[3].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.SelectedItems[i].SubItems[4].Text + ")").PadLeft(5);
                        if (this.rbtnR2NichtVerwenden_teiler.Checked == false)
                        {
                            sText += ("|" + listView.SelectedItems[i].SubItems[5].Text.PadLeft(7) + " ");
                            sText += ("(" + listView.SelectedItems[i].SubItems[6].Text + ")").PadLeft(5);
                        }
                        sText += ("|" + listView.SelectedItems[i].SubItems[7].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.SelectedItems[i].SubItems[8].Text + ")").PadLeft(5);
                        if (this.rbtnR4NichtVerwenden_teiler.Checked == false)
                        {
                            sText += ("|" + listView.SelectedItems[i].SubItems[9].Text.PadLeft(7) + " ");
                            sText += ("(" + listView.SelectedItems[i].SubItems[10].Text + ")").PadLeft(5);
                        }
                        sText += "|\r\n";
                    }
                    else
                    {
                        sText += ("|" + listView.Items[i].SubItems[0].Text.PadLeft(9) + " ");
                        sText += ("|" + listView.Items[i].SubItems[1].Text.PadLeft(15) + " ");
                        sText += ("|" + listView.Items[i].SubItems[3].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.Items[i].SubItems[4].Text + ")").PadLeft(5);
                        if (this.rbtnR2NichtVerwenden_teiler.Checked == false)
                        {
                            sText += ("|" + listView.Items[i].SubItems[5].Text.PadLeft(7) + " ");
                            sText += ("(" + listView.Items[i].SubItems[6].Text + ")").PadLeft(5);
                        }
                        sText += ("|" + listView.Items[i].SubItems[7].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.Items[i].SubItems[8].Text + ")").PadLeft(5);
                        if (this.rbtnR4NichtVerwenden_teiler.Checked == false)
                        {
                            sText += ("|" + listView.Items[i].SubItems[9].Text.PadLeft(7) + " ");
                            sText += ("(" + listView.Items[i].SubItems[10].Text + ")").PadLeft(5);
                        }
                        sText += "|\r\n";
                    }
                }
                sText += " -----------------------------------------";
                if (this.rbtnR2NichtVerwenden_teiler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "--------------";
                if (this.rbtnR4NichtVerwenden_teiler.Checked == false)
                {
                    sText += "--------------";
                }
                sText += "\r\n";
            }
            #endregion
            #region Parallel
            else
            {
                // The parallel table has a fixed layout with no optional columns. The first column
                // is wider (PadLeft(13)), and its header pads Resource.sResult to 10 characters.
                sText += " -----------------------------------------------------------\r\n";
                sText += "| " + Resource.sResult.PadRight(10) + "   | " + Resource.sDifference + " (%) | R1          | R2          |\r\n";
                sText += "|-----------------------------------------------------------|\r\n";

                for (int i = iStartIndex; i < iStopIndex; i++)
                {
                    if (bSelected)
                    {
                        // In the parallel table the R columns are sub-items 2 and 4, each followed
                        // by its E series, while the regulator and divider tables use 3, 5, 7 and 9.
                        // listView_Click relies on the same indices.
                        sText += ("|" + listView.SelectedItems[i].SubItems[0].Text.PadLeft(13) + " ");
                        sText += ("|" + listView.SelectedItems[i].SubItems[1].Text.PadLeft(15) + " ");
                        sText += ("|" + listView.SelectedItems[i].SubItems[2].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.SelectedItems[i].SubItems[3].Text + ")").PadLeft(5);
                        sText += ("|" + listView.SelectedItems[i].SubItems[4].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.SelectedItems[i].SubItems[5].Text + ")").PadLeft(5);
                    }
                    else
                    {
                        sText += ("|" + listView.Items[i].SubItems[0].Text.PadLeft(13) + " ");
                        sText += ("|" + listView.Items[i].SubItems[1].Text.PadLeft(15) + " ");
                        sText += ("|" + listView.Items[i].SubItems[2].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.Items[i].SubItems[3].Text + ")").PadLeft(5);
                        sText += ("|" + listView.Items[i].SubItems[4].Text.PadLeft(7) + " ");
                        sText += ("(" + listView.Items[i].SubItems[5].Text + ")").PadLeft(5);
                    }
                    // Here the row terminator follows both branches, unlike the other tables,
                    // where each branch ends its own row.
                    sText += "|\r\n";
                }
                sText += " -----------------------------------------------------------\r\n";
            }
            #endregion
            return sText;
        }



        /// <summary>
        /// Opens the update form directly, without calling Check() first as startup does. A true
        /// result restarts the application, and any exception is only shown to the user.
        /// </summary>
        private void ShowUpdateForm(object sender, EventArgs e)
        {
            try
            {
                Update updater = new Update(Assembly.GetExecutingAssembly(), Properties.Settings.Default.update_server);

                if (updater.ShowUpdateForm() == true)
                {
                    Application.Restart();
                    return;
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Printing starts only after the print dialog returns OK. The page content comes from
        /// pdTabelle's print handlers, not from this method.
        /// </summary>
        private void druckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dlgPrint.ShowDialog() == DialogResult.OK)
            {
                this.pdTabelle.Print();
            }
        }

        /// <summary>
        /// Only the first selected row is read, and only the resistors currently in search mode
        /// receive its value. For example, with R1 searched and R3 fixed, only R1's box changes.
        /// The box stays disabled until the user switches that resistor to fixed.
        /// </summary>
        private void listView_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count < 1)
            {
                return;
            }

            switch (tabcAll.SelectedIndex)
            {
                case 0:
                    // Sub-items 3, 5, 7 and 9 hold R1 to R4 here and on the divider tab, the same
                    // indices GetListView prints.
                    if (this.rbtnR1Suchen_Schaltregler.Checked)
                    {
                        this.txtbR1Fest_Schaltregler.Text = listView.SelectedItems[0].SubItems[3].Text;
                    }
                    // R2's search radio is not checked when R2 is not used, so sub-item 5 is read
                    // only when the row carries an R2 value.
                    if (this.rbtnR2Suchen_Schaltregler.Checked)
                    {
                        this.txtbR2Fest_Schaltregler.Text = listView.SelectedItems[0].SubItems[5].Text;
                    }
                    if (this.rbtnR3Suchen_Schaltregler.Checked)
                    {
                        this.txtbR3Fest_Schaltregler.Text = listView.SelectedItems[0].SubItems[7].Text;
                    }
                    if (this.rbtnR4Suchen_Schaltregler.Checked)
                    {
                        this.txtbR4Fest_Schaltregler.Text = listView.SelectedItems[0].SubItems[9].Text;
                    }
                    break;

                case 1: //Teiler
                    if (this.rbtnR1Suchen_teiler.Checked)
                    {
                        this.txtbR1Fest_teiler.Text = listView.SelectedItems[0].SubItems[3].Text;
                    }
                    if (this.rbtnR2Suchen_teiler.Checked)
                    {
                        this.txtbR2Fest_teiler.Text = listView.SelectedItems[0].SubItems[5].Text;
                    }
                    if (this.rbtnR3Suchen_teiler.Checked)
                    {
                        this.txtbR3Fest_teiler.Text = listView.SelectedItems[0].SubItems[7].Text;
                    }
                    if (this.rbtnR4Suchen_teiler.Checked)
                    {
                        this.txtbR4Fest_teiler.Text = listView.SelectedItems[0].SubItems[9].Text;
                    }
                    break;

                case 2: //Parallel
                    // The parallel rows keep R1 and R2 in sub-items 2 and 4.
                    if (this.rbtnR1Suchen_parallel.Checked)
                    {
                        this.txtbR1Fest_parallel.Text = listView.SelectedItems[0].SubItems[2].Text;
                    }
                    if (this.rbtnR2Suchen_parallel.Checked)
                    {
                        this.txtbR2Fest_parallel.Text = listView.SelectedItems[0].SubItems[4].Text;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the AssemblyTitle attribute when it exists and is not empty. Otherwise it falls
        /// back to the executable's file name without extension, taking only the last segment of
        /// the CodeBase URI.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Titel herausfinden
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }


        private void showERangeTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the active culture's decimal separator, for example "," under de-DE and "."
            // under the invariant culture, so the table matches the number format used elsewhere.
            ERangeTableForm frmTable = new ERangeTableForm(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            frmTable.ShowDialog();
        }

        #endregion

        

        #region Teiler

        /// <summary>
        /// Nothing starts unless Calculate_teiler_OK accepts the inputs. Update() repaints the
        /// swapped buttons immediately, because the handler has not yet returned to the message
        /// loop. Disabling the calculate button prevents a second RunWorkerAsync while the worker
        /// is busy, which BackgroundWorker would reject with an exception.
        /// </summary>
        private void btnBerechnen_teiler_Click(object sender, EventArgs e)
        {
            if (this.Calculate_teiler_OK())
            {
                this.btnAbbrechen_teiler.Enabled = true;
                this.btnAbbrechen_teiler.Update();
                this.btnBerechnen_teiler.Enabled = false;
                this.btnBerechnen_teiler.Update();

                this.ResetListView_Teiler();
                this.Cursor = Cursors.WaitCursor;

                tstlblStatus.Text = Resource.sStartCalculate;
                // DoEvents lets the new status text and wait cursor appear before the worker is
                // started.
                Application.DoEvents();

                this.bgrwTeiler.RunWorkerAsync();
            }
        }



        /// <summary>
        /// CancelAsync only sets CancellationPending on the worker. The calculation stops only
        /// where bgrwTeiler's work code checks that flag.
        /// </summary>
        private void btnAbbrechen_teiler_Click(object sender, EventArgs e)
        {
            this.bgrwTeiler.CancelAsync();
        }

        #endregion Teiler
    }
}
