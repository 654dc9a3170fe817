/*
 * Hosts the program's dockable workspace: the constructor loads the per-user settings and sets the
 * thread culture before the designer code runs, and the Load handler then runs a staged startup
 * behind a splash form. That startup may check for updates, builds the resistor set, adds custom
 * resistors from CSV files, loads plugin DLLs, and docks the result list and the start page. Each
 * plugin opened from the start page gets a fresh instance wired to this form's callbacks for
 * shared objects, status text and list refreshes. Printing works in three steps: PrintPageSettings
 * fixes the page area and lines per page, BeginPrint collects the lines from the result list, and
 * PrintPage draws one chunk per page with a footer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using PointlessResistance.FormInfo;
using PointlessResistance.FormOption;
using PointlessResistance.FormSplash;
using PointlessResistance.Gui;
using PointlessResistance.Gui.DockingForms;

using PR_Function;
using PR_Resistor;

using PointlessResistanceInterface;

using BelvaTra.BugReport.Class;
using BelvaTra.Logger;
using BelvaTra.Updater.Class;

using WeifenLuo.WinFormsUI.Docking;

namespace PointlessResistance.Gui
{
  public partial class MainForm : Form
  {
    private static readonly SmallLogger Log = SmallLogger.GetLogger ("MainForm");


    /// <summary>
    /// Created in MainForm_Load before the CSV files are read, so LoadExternalResistorFiles and
    /// plugin GetObject requests depend on that order.
    /// </summary>
    private Resistors m_Resistors;

    String m_SettingsPath;
    PR_Function.Settings m_Settings;

    /// <summary>
    /// Shared result list; it is created in Load, and every list-view callback and print step
    /// assumes it exists by then.
    /// </summary>
    private ListViewDockingForm m_ListViewDockingForm;
    /// <summary>
    /// Lists the plugin prototypes and raises OpenNewPlugin when the user picks one.
    /// </summary>
    private StartPageDockingForm m_StartPageDockingForm;

    /// <summary>
    /// Print layout values: the page size and lines per page come from PrintPageSettings, and the
    /// page count and line list are filled per job in BeginPrint.
    /// </summary>
    private int m_iMaxPageNumber;
    private int m_iPageHeight;
    private int m_iPageWidth;
    private int m_iPageTop;
    private int m_iPageLeft;
    private Font m_ftPrinterText;
    private int m_iLineCount;
    private List<String> m_lsLinesToPrint;

    /// <summary>
    /// One prototype instance per exported plugin type; these are only listed, never docked,
    /// because OpenNewPluginMethod docks new instances.
    /// </summary>
    List<IPlugin> m_Plugins = new List<IPlugin> ();

    /// <summary>
    /// -1 means no print job is running; BeginPrint sets it to 1 and PrintPage advances it.
    /// </summary>
    private int m_iPageNumber = -1;


    /// <summary>
    /// constructor
    /// </summary>
    public MainForm()
    {
      //get path to programm settings
      m_SettingsPath = Environment.GetFolderPath (Environment.SpecialFolder.LocalApplicationData) + @"\" + Application.CompanyName + @"\" + Application.ProductName;
      //create directory for programm settings if not exsits
      if (!Directory.Exists (m_SettingsPath))
        Directory.CreateDirectory (m_SettingsPath);
      //load programm settings
      m_Settings = new PR_Function.Settings (m_SettingsPath);


      // An empty setting leaves the system culture unchanged; this must run before
      // InitializeComponent so ApplyResources loads the strings for the chosen UI culture.
      if (m_Settings.Language != "")
      {
        String lang = "";
        switch (m_Settings.Language)
        {
          case "german":
            lang = "de-DE";
            Log.Verbose ("use german");
            break;

          case "english":
          default:
            // An empty name gives the invariant culture, so the neutral (English) resources are
            // used.
            lang = "";
            Log.Verbose ("use english");
            break;
        }
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo (lang);
        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo (lang);
      }


      InitializeComponent ();
    }


    private void OnUpdateStatus (String status)
    {
      m_StatusLabel.Text = status;
    }

    private void OnUpdateListViewElements ()
    {
      m_ListViewDockingForm.ClearItems ();
      m_ListViewDockingForm.AddItems ();
    }

    private void OnUpdateListViewColums ()
    {
      m_ListViewDockingForm.Columns ();
    }

    /// <summary>
    /// Lets plugins read host state on demand; an unknown enum value yields null, so plugins must
    /// handle that.
    /// </summary>
    private Object OnPluginGetObject (ObjectEnum objEnum)
    {
      Object returnObject = null;

      switch (objEnum)
      {
        case ObjectEnum.SHOW_RESISTORS:
          returnObject = m_Settings.ShowCount;
          break;

        case ObjectEnum.DECIMAL_SEPERATOR:
          returnObject = m_Settings.DecimalSeperator;
          break;

        case ObjectEnum.RESISTORS:
          returnObject = m_Resistors;
          break;

        default:
          break;
      }


      return returnObject;
    }


    private void LoadExternalResistorFiles (String ResistorsPath)
    {
      DirectoryInfo di = new DirectoryInfo (ResistorsPath);
      if (di.Exists)
      {
        int lineCount = 0;
        String actFileName = @"no files found";

        // Only files whose first line is exactly the header are used; any other .csv file is
        // skipped without a message.
        FileInfo[] resistorFiles = di.GetFiles (@"*.csv");
        // The try encloses the whole loop, so the first failing line ends loading for that file
        // and for every later file, while resistors already added stay in the list.
        try
        {
          for (int i = 0; i < resistorFiles.Length; i++)
          {
            actFileName = resistorFiles[i].FullName;
            lineCount = 0;
            using StreamReader sr = new StreamReader (resistorFiles[i].FullName);
            // Normalising CRLF to LF lets files with either line ending split the same way; a
            // trailing newline yields an empty last entry, which the blank check skips.
            String[] lines = sr.ReadToEnd ().Replace ("\r\n", "\n").Split ('\n');
            if (lines[0] == "#PR-Resistor-File")
            {
              foreach (String actLine in lines)
              {
                lineCount++;
                String lineValue = actLine.Replace ('\t', ' ');
                lineValue = lineValue.Trim ();

                // Skips blank lines and comment lines; the header itself starts with '#', so it is
                // skipped here too.
                if (lineValue.IndexOf ("#") != 0 && lineValue != "")
                {
                  Resistor res = new Resistor (m_Settings.DecimalSeperator);

                  // Each data line needs at least three ';' fields (value, tolerance,
                  // description); fewer fields throw and show the current 1-based lineCount in the
                  // error message.
                  String[] widerstandTeile = lineValue.Split (';');
                  res.Value = widerstandTeile[0].Trim ().ResistorConvert ();
                  res.Toleranze = widerstandTeile[1].Trim ().ToDouble ();
                  // -1 marks the resistor as custom rather than part of a standard series.
                  res.Reihe = -1;
                  res.Description = widerstandTeile[2].Trim ();


                  m_Resistors.CustomResitors.Add (res);
                }
              }
            }
          }
        }
        catch (Exception exc)
        {
          String message = "Load external resistors: Error on line " + lineCount.ToString () + " at file " + actFileName + "\r\n" + exc.ToString ();
          Log.Error (message);
          MessageBox.Show (message, Language.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }

      // Runs even when the folder is missing or loading failed, so the list is sorted in every
      // case.
      m_Resistors.CustomResitors.Sort ();
    }


    private void SearchForUpdates (bool bManual)
    {
      // Runs when automatic updates are enabled, when the user asks, or when the command-line flag
      // requests a check.
      if (m_Settings.AutoUpdate == 1 || bManual || Properties.Settings.Default.bCommandLineCheckUpdate)
      {
        try
        {
          var updater = new Update (Assembly.GetExecutingAssembly (), Properties.Settings.Default.update_server);
          // A manual request only opens the updater's own form; the silent check-and-install path
          // is used at startup.
          if (bManual)
          {
            updater.ShowUpdateForm ();
          }
          else
          {
            if (updater.Check ())
            {
              if (updater.IsAvailable)
              {
                if (updater.DoUpdate (Properties.Settings.Default.bCommandLineCheckUpdate))
                {
                  MessageBox.Show (Language.UpdateSuccess, Language.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                  // After a successful update the program exits so the new version can be started.
                  Application.Exit ();
                }
              }
            }
          }
        }
        catch (Exception exc)
        {
          Log.Error ("could not update this programm ({0})", exc.Message);
          MessageBox.Show (exc.Message, Language.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }
    #region Mainform events

    private void MainForm_Load (object sender, EventArgs e)
    {
      //show the startup form
      var sf = new SplashForm (Language.Name);
      sf.Show ();
      Application.DoEvents ();

      sf.SetVersion ("");
      sf.SetStatus ("");

      //Searching update question
      if (m_Settings.AutoUpdate == -1)
      {
        if (MessageBox.Show (Language.SearchForUpdates, "INFO", MessageBoxButtons.YesNo,
          MessageBoxIcon.Information) == DialogResult.Yes)
        {
          m_Settings.AutoUpdate = 1;
        }
        else
        {
          m_Settings.AutoUpdate = 0;
        }
        m_Settings.Save ();
      }

      // Five steps always run, plus one for the update check; with updates enabled the captions
      // read 1/6 to 6/6, without them StartStep3 is shown as "Step 2/5".
      int steps = 5;
      int act_nr = 1;
      if (m_Settings.AutoUpdate == 1 || Properties.Settings.Default.bCommandLineCheckUpdate)
        steps++;

      sf.SetVersion ("Version: " + ProductVersion);

      String stepbar = String.Format ("Step {0}/{1}  -  " + Language.StartStep1, act_nr, steps);
      act_nr++;
      sf.SetStatus (stepbar);
      // Each step pauses the UI thread for half a second so the splash text stays readable, giving
      // 2.5 or 3 seconds in total.
      Thread.Sleep (500);

      if (m_Settings.AutoUpdate == 1 || Properties.Settings.Default.bCommandLineCheckUpdate)
      {
        stepbar = String.Format ("Step {0}/{1}  -  " + Language.StartStep2, act_nr, steps);
        act_nr++;
        sf.SetStatus (stepbar);
        Thread.Sleep (500);
        SearchForUpdates (false);
      }

      stepbar = String.Format ("Step {0}/{1}  -  " + Language.StartStep3, act_nr, steps);
      act_nr++;
      sf.SetStatus (stepbar);
      Thread.Sleep (500);

      m_Resistors = new Resistors (m_Settings.DecimalSeperator);

      stepbar = String.Format ("Step {0}/{1}  -  " + Language.StartStep4, act_nr, steps);
      act_nr++;
      sf.SetStatus (stepbar);
      Thread.Sleep (500);

      LoadExternalResistorFiles ("./resistors/");

      stepbar = String.Format ("Step {0}/{1}  -  " + Language.StartStep5, act_nr, steps);
      act_nr++;
      sf.SetStatus (stepbar);
      Thread.Sleep (500);

      LoadPlugins ("./plugin/");

      stepbar = String.Format ("Step {0}/{1}  -  " + Language.StartStep6, act_nr, steps);
      act_nr++;
      sf.SetStatus (stepbar);
      Thread.Sleep (500);

      // Must exist before any plugin opens, because the plugin callbacks and ActiveDocumentChanged
      // use it.
      m_ListViewDockingForm = new ListViewDockingForm ();
      m_ListViewDockingForm.Show (m_MainDockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockBottom);

      //show the start page with the list of plugins
      m_StartPageDockingForm = new StartPageDockingForm (m_Plugins);
      m_StartPageDockingForm.OpenNewPlugin += new OpenNewPluginHandler (OpenNewPluginMethod);
      m_StartPageDockingForm.Show (m_MainDockPanel);

      m_StatusLabel.Text = Language.Name;
      // Page layout is computed once from the document's default page settings at startup.
      PrintPageSettings ();

      sf.Close ();
    }


    /// <summary>
    /// Closes the main window
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_CloseToolStripMenuItem_Click (object sender, EventArgs e)
    {
      this.Close ();
    }

    private void m_OptionsToolStripMenuItem_Click (object sender, EventArgs e)
    {
      OptionForm of = new OptionForm (m_Settings);
      of.ShowDialog ();
    }

    private void m_AboutToolStripMenuItem_Click (object sender, EventArgs e)
    {
      InfoForm info = new InfoForm ();
      info.ShowDialog ();
    }

    private void ShowUpdateForm (object sender, EventArgs e)
    {
      SearchForUpdates (true);
    }

    private void m_PrintToolStripMenuItem_Click (object sender, EventArgs e)
    {
      if (m_PrintDialog.ShowDialog () == DialogResult.OK)
        m_PrintDocument.Print ();
    }

    private void m_ShowERangeTableToolStripMenuItem_Click (object sender, EventArgs e)
    {
      PointlessResistance.FormERangeTable.ERangeTableForm ertf = new PointlessResistance.FormERangeTable.ERangeTableForm (m_Settings.DecimalSeperator);
      ertf.ShowDialog ();
    }

    private void m_MainDockPanel_ActiveDocumentChanged (object sender, EventArgs e)
    {
      // The result list is shown only for an active IPlugin document with UseResultList set; any
      // other document, or none, hides it.
      IPlugin plugin = m_MainDockPanel.ActiveDocument as IPlugin;

      if (plugin != null)
      {
        if (plugin.UseResultList)
        {
          // Points the list at the active plugin and rebuilds its columns for that plugin's
          // results.
          m_ListViewDockingForm.CurrentPlugin = plugin;
          m_ListViewDockingForm.Columns ();
          m_ListViewDockingForm.Show ();
        }
        else
          m_ListViewDockingForm.Hide ();
      }
      else
        m_ListViewDockingForm.Hide ();
    }

    private void m_BugFeatureToolStripMenuItem_Click (object sender, EventArgs e)
    {
      BugReportClass brc = new BugReportClass (Properties.Settings.Default.update_server, String.Format ("{0} ver. {1}", Application.ProductName, Application.ProductVersion));
      brc.AdditionalInformation (SmallLogger.LogPath);

      var result = brc.ShowDialog ();

      // A cancelled report shows nothing; any result other than success or cancel is reported as
      // an error.
      if (result == BugReport_DialogResult.BUG_REPORT_SUCCESS)
        MessageBox.Show (Language.SendBug, Language.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
      else if (result != BugReport_DialogResult.BUG_REPORT_CANCEL)
        MessageBox.Show (Language.ErrorSendBug, Language.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    private void m_HelpToolStripMenuItem_Click (object sender, EventArgs e)
    {
      String helpIndex = Application.StartupPath + @"/help/index.htm";
      if (File.Exists (helpIndex))
      {
        Process.Start (@"file:///" + helpIndex);
      }
      else
      {
        Log.Verbose ("could not found the index.htm of help");
        MessageBox.Show (Language.ErrorLoadHelpFile, Language.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Returning true marks F1 as handled so it is not passed on to the focused control.
      if (keyData == Keys.F1)
      {
        m_HelpToolStripMenuItem_Click (null, null);

        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    #endregion

    #region Plugin

    private bool LoadPlugins (String PluginPath)
    {
      DirectoryInfo di = new DirectoryInfo (PluginPath);
      if (di.Exists)
      {
        FileInfo[] plugins = di.GetFiles (@"*.dll");

        // Each DLL is loaded in its own try, so a failing file shows a message and the loop
        // continues with the next file.
        for (int i = 0; i < plugins.Length; i++)
        {
          try
          {
            var pluginAssembly = Assembly.LoadFrom (plugins[i].FullName);

            foreach (Type pluginType in pluginAssembly.GetExportedTypes ())
            {
              // Every exported type that can be assigned to IPlugin is created with its
              // parameterless constructor; plugins already added from an assembly stay listed if a
              // later type fails.
              if (typeof (IPlugin).IsAssignableFrom (pluginType))
              {
                Log.Debug ("added the plugin: {0}", pluginType.Assembly.FullName);
                m_Plugins.Add ((IPlugin)Activator.CreateInstance (pluginType));
              }
            }
          }
          catch (Exception exc)
          {
            Log.Error ("could not load the plugin.\r\nreason:\r\n{0}", exc.Message);
            MessageBox.Show (String.Format (Language.CantLoadPlugin, plugins[i].ToString ()));
          }
          catch
          {
            Log.Error ("could not load the plugin.\r\nundefined reason!\r\n");
            MessageBox.Show (String.Format (Language.CantLoadPlugin, plugins[i].ToString ()));
          }
        }
      }
      return true;
    }


    /// <summary>
    /// Open a new Plugin as a Child window and shows it
    /// </summary>
    /// <param name="plugin">the Plugin used for creating a new Instance</param>
    private void OpenNewPluginMethod (IPlugin plugin)
    {
      try
      {
        if (plugin == null)
        {
          Log.Error ("Could not load the plugin. The plugin is 'null'!");
          return;
        }

        // Only plugins that are DockContent can be docked; the prototype's type is instantiated
        // again so several copies of one plugin can be open at once.
        if (plugin is DockContent)
        {
          DockContent newInstance = (DockContent)(Activator.CreateInstance (plugin.GetType ()));

          // via Activator.CreateInstance getestet
          if (newInstance != null)
          {
            (newInstance as IPlugin).GetObject += new GetObjectHandler (OnPluginGetObject);
            (newInstance as IPlugin).UpdateListViewColumns += new UpdateHandler (OnUpdateListViewColums);
            (newInstance as IPlugin).UpdateListViewElements += new UpdateHandler (OnUpdateListViewElements);
            (newInstance as IPlugin).UpdateStatus += new StatusHandler (OnUpdateStatus);

            // set current ListView
            m_ListViewDockingForm.CurrentPlugin = newInstance as IPlugin;

            newInstance.Show (m_MainDockPanel, WeifenLuo.WinFormsUI.Docking.DockState.Document);
          }
          else
            throw (new Exception ("create an instance failed"));
        }
        else
        {
          Log.Error ("Selected plugin is not a derived from DockContent");
        }
      }
      catch (Exception exc)
      {
        Log.Fatal ("could not open the plugin \r\n{0}", exc.Message);
        MessageBox.Show ("could not load the plugin", Language.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion

    #region Printing

    private void PrintPageSettings ()
    {
      // Print units are hundredths of an inch, so each margin is 0.59 inch.
      Margins margins = m_PrintDocument.DefaultPageSettings.Margins;
      margins.Left = 59;
      margins.Right = 59;
      margins.Top = 59;
      margins.Bottom = 59;

      m_PrintDocument.DefaultPageSettings.Landscape = true;

      //landscape: width and height of the paper are swapped
      m_iPageWidth = m_PrintDocument.DefaultPageSettings.PaperSize.Height - m_PrintDocument.DefaultPageSettings.Margins.Top - m_PrintDocument.DefaultPageSettings.Margins.Bottom;
      // Example: A4 paper of 827 x 1169 in landscape gives a width of 1169 - 118 = 1051 and a
      // height of 827 - 118 = 709.
      m_iPageHeight = m_PrintDocument.DefaultPageSettings.PaperSize.Width - m_PrintDocument.DefaultPageSettings.Margins.Left - m_PrintDocument.DefaultPageSettings.Margins.Right;
      m_iPageTop = margins.Top;
      m_iPageLeft = margins.Left;

      m_ftPrinterText = new Font ("Courier New", 10f);
      // Whole text lines that fit the printable height; with a font height of 16, 709 / 16 = 44
      // lines.
      m_iLineCount = m_iPageHeight / m_ftPrinterText.Height;
    }

    private void pdTabelle_BeginPrint (object sender, PrintEventArgs e)
    {
      m_iPageNumber = 1;

      // With Selection chosen in the print dialog the list is asked for lines with true, otherwise
      // with false.
      if (m_PrintDocument.PrinterSettings.PrintRange == PrintRange.Selection)
        m_lsLinesToPrint = m_ListViewDockingForm.GetPrintingLines (true);
      else
        m_lsLinesToPrint = m_ListViewDockingForm.GetPrintingLines (false);

      // A null list cancels the job and resets the page counter, so PrintPage has nothing to draw.
      if (m_lsLinesToPrint == null)
      {
        MessageBox.Show ("Nothing to do", Language.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        e.Cancel = true;
        m_iPageNumber = -1;
        return;
      }

      // Two lines per page are kept for the footer; 100 lines at 44 lines per page give ceil(100 /
      // 42) = 3 pages.
      m_iMaxPageNumber = (int)Math.Ceiling (m_lsLinesToPrint.Count / (m_iLineCount - 2d));
    }

    private void pdTabelle_EndPrint (object sender, PrintEventArgs e)
    {
      // Resets the shared print state for the next job, whether it finished or was cancelled.
      m_iPageNumber = -1;
      m_lsLinesToPrint = null;
    }

    private void pdTabelle_PrintPage (object sender, PrintPageEventArgs e)
    {
      if (m_lsLinesToPrint != null)
      {
        String pageText = "";
        using StringFormat format = new StringFormat (StringFormatFlags.LineLimit);
        Rectangle printArea = new Rectangle (m_iPageLeft, m_iPageTop, m_iPageWidth, m_iPageHeight);

        //two lines are reserved for the page footer
        int firstLine = (m_iPageNumber - 1) * (m_iLineCount - 2);
        // Page 2 with 44 lines per page covers list indexes 42 to 83; lines past the end add empty
        // rows, so the footer always sits at the same height.
        int lastLine = m_iPageNumber * (m_iLineCount - 2);
        for (int line = firstLine; line < lastLine; line++)
        {
          if (line < m_lsLinesToPrint.Count)
            pageText += m_lsLinesToPrint[line];
          pageText += "\r\n";
        }
        pageText += "\r\n";
        // Padding to 120 characters in the monospaced font pushes the page label toward the right
        // edge.
        pageText += (Language.Page + " " + m_iPageNumber.ToString () + "/" + m_iMaxPageNumber.ToString ()).PadLeft (120);

        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        // LineLimit draws only whole lines, so a partly fitting last line is left out instead of
        // being clipped.
        e.Graphics.DrawString (pageText, m_ftPrinterText, Brushes.Black, printArea, format);

        // Printing continues until the page number reaches the count from BeginPrint; after the
        // last page the counter returns to -1.
        if (m_iMaxPageNumber != m_iPageNumber)
        {
          e.HasMorePages = true;
          m_iPageNumber++;
        }
        else
        {
          e.HasMorePages = false;
          m_iPageNumber = -1;
        }
      }
    }

    #endregion
  }
}
