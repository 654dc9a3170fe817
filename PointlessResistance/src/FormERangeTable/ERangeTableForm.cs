using System;
using System.Drawing;
using System.Windows.Forms;
using PR_Resistor;

namespace PointlessResistance.FormERangeTable
{
    /// <summary>
    /// The values of one decade of each E series, E6 to E96, side by side.
    /// </summary>
    public class ERangeTableForm : Form
    {
        public ERangeTableForm(string decimalSeperator)
        {
            this.Text = "E-range table";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 500);

            ListView lsvTable = new ListView() { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            // GetValues returns the members sorted by value, and each value is its series number.
            // So the last list is the longest one, and the row loop below relies on that.
            ResistorCollection.E_REIHE[] series = (ResistorCollection.E_REIHE[])Enum.GetValues(typeof(ResistorCollection.E_REIHE));
            ResistorCollection[] lists = new ResistorCollection[series.Length];
            for (int i = 0; i < series.Length; i++)
            {
                lsvTable.Columns.Add("E" + (int)series[i], 75, HorizontalAlignment.Right);
                lists[i] = new ResistorCollection(series[i], 1, 10);
            }

            // one row for each value of the longest series; the shorter ones leave their cells empty
            for (int row = 0; row < lists[lists.Length - 1].Count; row++)
            {
                string[] cells = new string[lists.Length];
                for (int i = 0; i < lists.Length; i++)
                {
                    if (row < lists[i].Count)
                    {
                        // A fresh Resistor per cell formats the value with the chosen decimal
                        // separator.
                        Resistor resistor = new Resistor(decimalSeperator);
                        resistor.Value = lists[i][row].Value;
                        cells[i] = resistor.sValue;
                    }
                    else
                        cells[i] = string.Empty;
                }
                lsvTable.Items.Add(new ListViewItem(cells));
            }
            this.Controls.Add(lsvTable);
        }
    }
}
