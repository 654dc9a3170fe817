/*
 * Prints the result table of the active tab as monospaced text on landscape pages.
 * PrintPageSettings has to run first, because it sets the page rectangle, font, lines per page and
 * column width that the print handlers read. BeginPrint fixes the timestamp and the page count.
 * Each PrintPage call then builds one string from a header, a slice of table rows and a
 * right-aligned page footer, and advances m_iPageNumber until it reaches m_iMaxPageNumber.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace PointlessResistance.FormMain
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Methode zu Beginn des Druckvorgangs
        /// </summary>
        private void pdTabelle_BeginPrint(object sender, PrintEventArgs e)
        {
            // Counting starts at 1 because PrintPage computes the row slice from m_iPageNumber -
            // 1.
            m_iPageNumber = 1;
            // Taken once per print job, so every page header shows the same time.
            m_sPrintingTime = DateTime.Now.ToString();

            if (pdTabelle.PrinterSettings.PrintRange == PrintRange.Selection)
            {
                // A page holds m_iLineCount - 9 rows (see PrintPage); an empty table is one page.
                // For example, 40 selected rows and 40 lines per page give ceil(40 / 31) = 2 pages.
                m_iMaxPageNumber = Math.Max(1, (int)Math.Ceiling(listView.SelectedItems.Count / (m_iLineCount - 9d)));
                return;
            }
            m_iMaxPageNumber = Math.Max(1, (int)Math.Ceiling(listView.Items.Count / (m_iLineCount - 9d)));
        }

        /// <summary>
        /// Methode am Ende des Druckvorgangs
        /// </summary>
        private void pdTabelle_EndPrint(object sender, PrintEventArgs e)
        {
            // BeginPrint sets the counter back to 1 before the next job.
            m_iPageNumber = -1;
        }

        /// <summary>
        /// Methode zum Drucken einer Seite der Tabelle
        /// </summary>
        private void pdTabelle_PrintPage(object sender, PrintPageEventArgs e)
        {
            string sText = string.Empty;
            using StringFormat sfFormat = new StringFormat(StringFormatFlags.LineLimit);
            // With LineLimit in sfFormat, DrawString leaves out a last line that would only partly
            // fit in this rectangle.
            Rectangle rectPage = new Rectangle(m_iPageLeft, m_iPageTop, m_iPageWidth, m_iPageHeight);

            // Kopfzeilen je nach Tab
            if (tabcAll.SelectedIndex == 0)
            {
                sText = Resource.sSwitchingRegulator + " - " + Resource.sCalculation;
                // The timestamp is padded on the left so that title plus time fill exactly
                // m_iCharsFitted columns; with the monospaced printer font this puts the time at
                // the right edge.
                sText = sText + m_sPrintingTime.PadLeft(m_iCharsFitted - sText.Length) + "\r\n";
                sText = sText + "Vout = " + txtbVout_Schaltregler.Text + "V     Vref = " + txtbVref_Schaltregler.Text
                    + "V     " + Resource.sPrecision + " = " + txtbAbw_Schaltregler.Text + "%";
                sText += "\r\n\r\n";
            }
            else if (tabcAll.SelectedIndex == 1)
            {
                sText = Resource.sVoltageDevider + " - " + Resource.sCalculation;
                sText = sText + m_sPrintingTime.PadLeft(m_iCharsFitted - sText.Length) + "\r\n";
                sText = sText + "Ue = " + txtbUe_teiler.Text + "V     Ua = " + txtbUa_teiler.Text
                    + "V     " + Resource.sPrecision + " = " + txtbAbw_teiler.Text + "%";
                sText += "\r\n\r\n";
            }
            else if (tabcAll.SelectedIndex == 2)
            {
                sText = Resource.sParallelResistor + " - " + Resource.sCalculation;
                sText = sText + m_sPrintingTime.PadLeft(m_iCharsFitted - sText.Length) + "\r\n";
                sText = sText + Resource.sSearchResistor + " = " + txtbValue_parallel.Text + " Ohm     "
                    + Resource.sPrecision + " = " + txtbToleranz_parallel.Text + "%";
                sText += "\r\n\r\n";
            }

            // Tabelleninhalt
            if (pdTabelle.PrinterSettings.PrintRange == PrintRange.Selection)
            {
                // On the last page the slice ends at the number of selected rows instead of at a
                // full page.
                if (m_iMaxPageNumber == m_iPageNumber)
                {
                    sText += GetListView((m_iLineCount - 9) * (m_iPageNumber - 1), listView.SelectedItems.Count, true);
                    // This is the rows on this page plus the 9 reserved lines; the loop adds empty
                    // lines up to m_iLineCount so the footer lands at the bottom. With 40 selected
                    // rows and 31 rows per page, page 2 uses 9 + 9 = 18 lines and gets 22 padding
                    // lines.
                    int iUsedLines = listView.SelectedItems.Count - (m_iLineCount - 9) * (m_iPageNumber - 1) + 9;
                    for (int i = iUsedLines; i < m_iLineCount; i++)
                    {
                        sText += "\r\n";
                    }
                }
                else
                {
                    // For a full page, page 2 with 31 rows per page passes the bounds 31 and 62.
                    sText += GetListView((m_iLineCount - 9) * (m_iPageNumber - 1), (m_iLineCount - 9) * m_iPageNumber, true);
                }
            }
            else if (m_iMaxPageNumber == m_iPageNumber)
            {
                // This uses the same split as above, but over all list items instead of the
                // selection.
                sText += GetListView((m_iLineCount - 9) * (m_iPageNumber - 1), listView.Items.Count, false);
                int iUsedLines = listView.Items.Count - (m_iLineCount - 9) * (m_iPageNumber - 1) + 9;
                for (int i = iUsedLines; i < m_iLineCount; i++)
                {
                    sText += "\r\n";
                }
            }
            else
            {
                sText += GetListView((m_iLineCount - 9) * (m_iPageNumber - 1), (m_iLineCount - 9) * m_iPageNumber, false);
            }

            // Fußzeile mit Seitenzahl
            sText += "\r\n";
            // The page counter is padded to m_iCharsFitted columns so it ends at the right edge,
            // in line with the timestamp.
            sText = sText + (Resource.sPage + " " + m_iPageNumber.ToString() + "/" + m_iMaxPageNumber.ToString()).PadLeft(m_iCharsFitted);

            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            e.Graphics.DrawString(sText, m_ftPrinterText, Brushes.Black, rectPage, sfFormat);

            // The PrintDocument raises PrintPage again while HasMorePages is true, so the counter
            // is advanced here for the next call.
            if (m_iMaxPageNumber != m_iPageNumber)
            {
                e.HasMorePages = true;
                m_iPageNumber++;
                return;
            }
            e.HasMorePages = false;
            m_iPageNumber = -1;
        }

        /// <summary>
        /// Seiteneinstellungen für den Druck setzen
        /// </summary>
        private void PrintPageSettings()
        {
            Margins margins = pdTabelle.DefaultPageSettings.Margins;
            margins.Left = 59;
            margins.Right = 59;
            margins.Top = 59;
            margins.Bottom = 59;

            // Querformat
            pdTabelle.DefaultPageSettings.Landscape = true;
            // With Landscape set, PaperSize still reports portrait dimensions, so its Height gives
            // the printable width and its Width the printable height.
            m_iPageWidth = pdTabelle.DefaultPageSettings.PaperSize.Height - pdTabelle.DefaultPageSettings.Margins.Top - pdTabelle.DefaultPageSettings.Margins.Bottom;
            m_iPageHeight = pdTabelle.DefaultPageSettings.PaperSize.Width - pdTabelle.DefaultPageSettings.Margins.Left - pdTabelle.DefaultPageSettings.Margins.Right;
            m_iPageTop = margins.Top;
            m_iPageLeft = margins.Left;

            m_ftPrinterText = new Font("Courier New", 10f);
            // Integer division drops a partial line. This count sets the rows per page
            // (m_iLineCount - 9) and the padding on the last page.
            m_iLineCount = m_iPageHeight / m_ftPrinterText.Height;
            m_iCharsFitted = 120;
        }
    }
}
