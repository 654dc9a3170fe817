/*
 * Declares the fields of the main window, as one part of its partial class. The shared data is the
 * plugin list, one resistor collection per E series, the display limit and the values a printout
 * keeps between its page events. The parallel, divider and regulator tabs each have their own
 * controls: E-series checkboxes, a fixed-or-search choice per resistor, start and cancel buttons
 * and a background worker of their own. Calculation state on one tab is therefore kept apart from
 * the others. A list view with eleven column headers and a status strip with a progress bar and
 * labels complete the window.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PointlessResistance.FormMain
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The plugins loaded for the "Plugin" menu.
        /// </summary>
        private List<PointlessResistanceInterface.IPlugin> m_Plugins;

        // Widerstandsreihen
        /// <summary>
        /// One collection of standard values for each E series. The search uses the series that are
        /// ticked in each tab.
        /// </summary>
        private PR_Resistor.ResistorCollection m_WidListeE6;
        /// <summary>
        /// Series Ek has k standard values per decade, so E12 adds 12 mantissas per decade where E6
        /// adds 6. Each series ticked on a tab makes the set of candidate values larger.
        /// </summary>
        private PR_Resistor.ResistorCollection m_WidListeE12;
        /// <summary>
        /// E24 holds 24 values per decade and pairs with the chkbE24 checkbox on each of the three
        /// named tabs.
        /// </summary>
        private PR_Resistor.ResistorCollection m_WidListeE24;
        private PR_Resistor.ResistorCollection m_WidListeE48;
        /// <summary>
        /// E96 is the densest series here, with 96 values per decade. It therefore contributes the
        /// most candidates when ticked.
        /// </summary>
        private PR_Resistor.ResistorCollection m_WidListeE96;

        /// <summary>
        /// The upper limit for the number of results shown in the table.
        /// </summary>
        private int m_iMaxAnzeige;

        // Druck
        private int m_iMaxPageNumber;
        /// <summary>
        /// These four values describe the printable area. Keeping them in fields lets every page of
        /// one job use the same layout, rather than working it out again for each page.
        /// </summary>
        private int m_iPageHeight;
        private int m_iPageWidth;
        private int m_iPageTop;
        private int m_iPageLeft;
        /// <summary>
        /// Courier New is monospaced, so padding with spaces keeps the columns and right-aligned
        /// text in line.
        /// </summary>
        private Font m_ftPrinterText;
        /// <summary>
        /// The lines per page that the page layout is counted against, including the nine reserved
        /// for header and footer.
        /// </summary>
        private int m_iLineCount;
        /// <summary>
        /// A count in characters, not a width. With the monospaced printer font, a character count
        /// turns into a width by one multiplication, so 80 characters take 80 times the width of
        /// one.
        /// </summary>
        private int m_iCharsFitted;
        /// <summary>
        /// Fixed at the start of the job, so all pages carry the same time.
        /// </summary>
        private string m_sPrintingTime;

        /// <summary>
        /// The controls below are the form's designer fields.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The list view whose columns are the ColumnHeader fields that follow.
        /// </summary>
        private ListView listView;
        private StatusStrip stsMain;
        /// <summary>
        /// The headers are declared out of numeric order. Display order comes from the order in the
        /// list view's Columns collection and DisplayIndex, not from these field names.
        /// </summary>
        private ColumnHeader column3;
        private ColumnHeader column4;
        private ColumnHeader column1;
        private ColumnHeader column2;
        private ColumnHeader column5;
        private ColumnHeader column6;
        private ColumnHeader column7;
        private ColumnHeader column8;
        /// <summary>
        /// One background worker per tab, so each calculation can be started and cancelled on its
        /// own.
        /// </summary>
        private BackgroundWorker bgrwParallel;
        private BackgroundWorker bgrwSchaltregler;
        /// <summary>
        /// These three headers, with column1 to column8, make eleven column headers in all.
        /// </summary>
        private ColumnHeader column9;
        private ColumnHeader column10;
        private ColumnHeader column11;
        /// <summary>
        /// From here to groupBox28, the generically named controls follow the same pattern as the
        /// named tabs: groups of radio buttons paired with text boxes, groups of checkboxes and
        /// labelled text boxes.
        /// </summary>
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label11;
        private Label label12;
        private Button button1;
        private Button button2;
        /// <summary>
        /// One of three generically named tab pages, alongside tabPage2 and tabPage3, besides the
        /// named parallel, divider and regulator tabs.
        /// </summary>
        private TabPage tabPage1;
        private Button button3;
        private Label label15;
        private PictureBox pictureBox1;
        private GroupBox groupBox14;
        /// <summary>
        /// Unlike the five E-series checkboxes of each named tab, this group declares six
        /// checkboxes, checkBox1 to checkBox6.
        /// </summary>
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private TextBox textBox3;
        private Button button4;
        private Label label16;
        private TextBox textBox4;
        private TabPage tabPage2;
        private GroupBox groupBox15;
        private RadioButton radioButton1;
        private TextBox textBox5;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private GroupBox groupBox16;
        private TextBox textBox6;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private GroupBox groupBox17;
        private RadioButton radioButton6;
        private TextBox textBox7;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private GroupBox groupBox18;
        private TextBox textBox8;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private CheckBox checkBox7;
        private GroupBox groupBox19;
        private TextBox textBox9;
        private TextBox textBox10;
        private Label label17;
        private Label label18;
        private GroupBox groupBox20;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox13;
        private Label label19;
        private Label label20;
        private Label label21;
        private GroupBox groupBox21;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private TabPage tabPage3;
        private GroupBox groupBox22;
        private RadioButton radioButton11;
        private TextBox textBox14;
        private RadioButton radioButton12;
        private RadioButton radioButton13;
        private GroupBox groupBox23;
        private TextBox textBox15;
        private RadioButton radioButton14;
        private RadioButton radioButton15;
        private GroupBox groupBox24;
        private RadioButton radioButton16;
        private TextBox textBox16;
        private RadioButton radioButton17;
        private RadioButton radioButton18;
        private GroupBox groupBox25;
        private TextBox textBox17;
        private RadioButton radioButton19;
        private RadioButton radioButton20;
        private GroupBox groupBox26;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private GroupBox groupBox27;
        private TextBox textBox18;
        private TextBox textBox19;
        private Label label22;
        private Label label23;
        private GroupBox groupBox28;
        private TextBox textBox20;
        private TextBox textBox21;
        private TextBox textBox22;
        private Label label24;
        private Label label25;
        private Label label26;
        /// <summary>
        /// This worker completes the set of three, with the parallel and regulator workers. When a
        /// BackgroundWorker is started from the UI thread, its ProgressChanged and
        /// RunWorkerCompleted events run back on that thread, so tab controls can be updated from
        /// those handlers.
        /// </summary>
        private BackgroundWorker bgrwTeiler;
        private MenuStrip mstMain;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// The status label, declared after the three numbered status labels that share the strip
        /// with the progress bar.
        /// </summary>
        private ToolStripStatusLabel tstlblStatus;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem beendenToolStripMenuItem1;
        private ToolStripMenuItem extrasToolStripMenuItem;
        private ToolStripMenuItem optionenToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        /// <summary>
        /// Controls of the parallel-resistor tab. For R1 and R2, the user either sets a fixed value
        /// or has it searched.
        /// </summary>
        private TabPage tabParallel;
        private GroupBox groupBox32;
        /// <summary>
        /// The fixed value for R2. It pairs with the two radio buttons below, which choose between
        /// entering a value and searching for one.
        /// </summary>
        private TextBox txtbR2Fest_parallel;
        private RadioButton rbtnR2Fest_parallel;
        private RadioButton rbtnR2Suchen_parallel;
        private GroupBox groupBox33;
        private TextBox txtbR1Fest_parallel;
        private RadioButton rbtnR1Fest_parallel;
        private RadioButton rbtnR1Suchen_parallel;
        private GroupBox groupBox29;
        /// <summary>
        /// The parallel tab has its own set of five series checkboxes, so the series choice on one
        /// tab does not change another tab's search.
        /// </summary>
        private CheckBox chkbE96_parallel;
        private CheckBox chkbE48_parallel;
        private CheckBox chkbE24_parallel;
        private CheckBox chkbE12_parallel;
        private CheckBox chkbE6_parallel;
        /// <summary>
        /// The cancel button pairs with bgrwParallel, since the parallel calculation has its own
        /// worker to stop.
        /// </summary>
        private Button btnAbbrechen_parallel;
        private Label label1;
        private TextBox txtbValue_parallel;
        private Button btnBerechnen_parallel;
        private Label label2;
        private TextBox txtbToleranz_parallel;
        /// <summary>
        /// Controls of the voltage-divider tab. R2 and R4 can also be left out, and the R12 and R34
        /// limits bound the total resistance of each pair.
        /// </summary>
        private TabPage tabTeiler;
        private PictureBox pictureBox4;
        private GroupBox groupBox31;
        private CheckBox chkbE96_teiler;
        private CheckBox chkbE48_teiler;
        private CheckBox chkbE24_teiler;
        private CheckBox chkbE12_teiler;
        private CheckBox chkbE6_teiler;
        private Button btnAbbrechen_teiler;
        private Button btnBerechnen_teiler;
        private GroupBox groupBox10;
        /// <summary>
        /// R4 has a third option to leave it out. R3 has only fixed or search, so the lower pair
        /// always keeps at least one resistor.
        /// </summary>
        private RadioButton rbtnR4NichtVerwenden_teiler;
        private TextBox txtbR4Fest_teiler;
        private RadioButton rbtnR4Fest_teiler;
        private RadioButton rbtnR4Suchen_teiler;
        private GroupBox groupBox11;
        private TextBox txtbR3Fest_teiler;
        private RadioButton rbtnR3Fest_teiler;
        private RadioButton rbtnR3Suchen_teiler;
        private GroupBox groupBox12;
        private RadioButton rbtnR2NichtVerwenden_teiler;
        private TextBox txtbR2Fest_teiler;
        private RadioButton rbtnR2Fest_teiler;
        private RadioButton rbtnR2Suchen_teiler;
        private GroupBox groupBox13;
        private TextBox txtbR1Fest_teiler;
        private RadioButton rbtnR1Fest_teiler;
        /// <summary>
        /// R1 likewise has no leave-out option, unlike R2, so the upper pair always keeps at least
        /// one resistor.
        /// </summary>
        private RadioButton rbtnR1Suchen_teiler;
        private GroupBox groupBox8;
        private Label label31;
        /// <summary>
        /// Each pair has its own minimum and maximum box, so the R12 and R34 totals are bounded
        /// separately.
        /// </summary>
        private TextBox txtbR34gesMax_teiler;
        private TextBox txtbR34gesMin_teiler;
        private Label label32;
        private Label label33;
        private Label label34;
        private TextBox txtbR12gesMax_teiler;
        private TextBox txtbR12gesMin_teiler;
        private Label label13;
        private Label label14;
        private GroupBox groupBox7;
        /// <summary>
        /// The three text boxes in groupBox7 are the divider tab's numeric inputs, which sit apart
        /// from the resistor groups.
        /// </summary>
        private TextBox txtbAbw_teiler;
        private TextBox txtbUe_teiler;
        private TextBox txtbUa_teiler;
        private Label label7;
        private Label label9;
        private Label label10;
        /// <summary>
        /// Controls of the switching-regulator tab. The layout matches the divider tab, with Vout
        /// and Vref as input.
        /// </summary>
        private TabPage tabSchaltregler;
        private PictureBox pboxSchaltregler;
        private GroupBox groupBox30;
        private CheckBox chkbE96_Schaltregler;
        private CheckBox chkbE48_Schaltregler;
        private CheckBox chkbE24_Schaltregler;
        private CheckBox chkbE12_Schaltregler;
        private CheckBox chkbE6_Schaltregler;
        /// <summary>
        /// These buttons belong to the regulator tab and pair with bgrwSchaltregler, so starting or
        /// cancelling here leaves the divider and parallel workers untouched.
        /// </summary>
        private Button btnAbbrechen_Schaltregler;
        private Button btnBerechnen_Schaltregler;
        private GroupBox groupBox6;
        /// <summary>
        /// As on the divider tab, only R2 and R4 offer the leave-out choice.
        /// </summary>
        private RadioButton rbtnR4NichtVerwenden_Schaltregler;
        private TextBox txtbR4Fest_Schaltregler;
        private RadioButton rbtnR4Fest_Schaltregler;
        private RadioButton rbtnR4Suchen_Schaltregler;
        private GroupBox groupBox5;
        private TextBox txtbR3Fest_Schaltregler;
        private RadioButton rbtnR3Fest_Schaltregler;
        private RadioButton rbtnR3Suchen_Schaltregler;
        private GroupBox groupBox4;
        private RadioButton rbtnR2NichtVerwenden_Schaltregler;
        private TextBox txtbR2Fest_Schaltregler;
        private RadioButton rbtnR2Fest_Schaltregler;
        private RadioButton rbtnR2Suchen_Schaltregler;
        private GroupBox groupBox3;
        private TextBox txtbR1Fest_Schaltregler;
        private RadioButton rbtnR1Fest_Schaltregler;
        private RadioButton rbtnR1Suchen_Schaltregler;
        private GroupBox groupBox2;
        private Label label28;
        private TextBox txtbR34gesMax_Schaltregler;
        private TextBox txtbR34gesMin_Schaltregler;
        private Label label29;
        private Label label30;
        private Label label27;
        private TextBox txtbR12gesMax_Schaltregler;
        private TextBox txtbR12gesMin_Schaltregler;
        private Label label6;
        private Label label8;
        private GroupBox groupBox1;
        private TextBox txtbAbw_Schaltregler;
        /// <summary>
        /// The target and reference voltages take the place of the divider tab's three voltage
        /// inputs. The rest of the regulator tab's layout matches the divider tab.
        /// </summary>
        private TextBox txtbVout_Schaltregler;
        private TextBox txtbVref_Schaltregler;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// The tab control that hosts the tab pages declared above.
        /// </summary>
        private TabControl tabcAll;
        private PictureBox pictureBox2;
        private ToolStripMenuItem aufUpdatesÜberprüfenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The print document whose BeginPrint, PrintPage and EndPrint events produce the table
        /// printout.
        /// </summary>
        private PrintDocument pdTabelle;
        /// <summary>
        /// A PrintDialog applies the printer chosen by the user to the print document set as its
        /// Document, so that printout can reach the selected printer.
        /// </summary>
        private PrintDialog dlgPrint;
        /// <summary>
        /// The menu entry for the table printout, next to its separator.
        /// </summary>
        private ToolStripMenuItem druckenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// The progress bar in the status strip.
        /// </summary>
        private ToolStripProgressBar tstProgressBar;
        /// <summary>
        /// The context menu of the regulator tab for the feedback reference and the E-series table.
        /// </summary>
        private ContextMenuStrip cmstSchaltregler;
        /// <summary>
        /// The two feedback-reference entries offer a choice between GND and Vref as the reference
        /// for the regulator's feedback.
        /// </summary>
        private ToolStripMenuItem fBBezugAufGNDToolStripMenuItem;
        private ToolStripMenuItem fBBezugAufVrefToolStripMenuItem;
        private ToolStripMenuItem showERangeTableToolStripMenuItem;
        /// <summary>
        /// The Plugin menu item, under which the plugins in m_Plugins are offered.
        /// </summary>
        private ToolStripMenuItem tsmiPlugin;
    }
}
